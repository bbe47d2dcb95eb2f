/*
 * Copies a batch of products from the owner's list into one store's PostgreSQL database and
 * reports progress and errors through events. Sincronizar clones the owner's products and opens a
 * connection from the store data. It then reads the store's matching products, suppliers, units,
 * groups and subgroups, and brands with one IN-list query each. For each product it saves or
 * updates the supplier, unit, group and brand before the product itself, then rebuilds
 * compositions in a second pass with one transaction per product. Every state change goes through
 * SetSituacaoSincronizacao, which raises SituacaoSincronizacaoChanged, and SituacaoDisplay renders
 * that state with the percentage and error count held on the instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using JalneRo.Cadastros.Cidade;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto;
using Npgsql;

namespace JalneRo.Cadastros.Produto.SincronizarLojas
{
    /// <summary>
    /// Holds the synchronization of one store within a ClsSincronizarLojas run: its target, its
    /// current state, its progress and the errors of the last Sincronizar call.
    /// </summary>
    public class ClsSincronizarLojasItem
    {
        #region Atributos

        /// <summary>
        /// Source of the product list; checked non-null in the constructor and read at the start of
        /// each Sincronizar.
        /// </summary>
        private ClsSincronizarLojas _owner;
        /// <summary>
        /// Target store: supplies the connection through GetNewConnection and the name shown by
        /// LojaDisplay.
        /// </summary>
        private ClsDadosEmpresaLoja _loja;
        /// <summary>
        /// Holds the enum's default value until Sincronizar or SetSituacaoSincronizacao assigns a
        /// state.
        /// </summary>
        private StatusSincronizacao _situacaoSincronizacao;

        /// <summary>
        /// Backing delegate for SituacaoSincronizacaoChanged; it is invoked with this item as its
        /// only argument.
        /// </summary>
        private EventStatusSincronizacaoChanged _situacaoSincronizacaoChanged;

        /// <summary>
        /// Whole-number percentage, only shown while the state is Sincronizando; reset to 0 at the
        /// start of each run.
        /// </summary>
        private int _percentualSincronizado = 0;

        /// <summary>
        /// Errors of the current run. An entry with a null product marks a connection or read
        /// failure that stopped the whole store; other entries name the product that failed.
        /// </summary>
        private List<ClsSincronizarLojasItemErro> _erros = new List<ClsSincronizarLojasItemErro>();
        /// <summary>
        /// Polled after each product in the first pass; a true result stops the run, but only if
        /// _cancelarSincronizacao is also subscribed.
        /// </summary>
        private EventVerificarCancelamentoSincronizacao _verificarCancelamentoSincronizacao;
        /// <summary>
        /// Called after the connection is closed when a cancellation has been detected.
        /// </summary>
        private EventCancelarSincronizacao _cancelarSincronizacao;

        #endregion

        #region Eventos

        /// <summary>
        /// The first handler is assigned directly and later handlers are combined into the same
        /// delegate.
        /// </summary>
        public event EventStatusSincronizacaoChanged SituacaoSincronizacaoChanged
        {
            add
            {
                if (this._situacaoSincronizacaoChanged == null)
                    this._situacaoSincronizacaoChanged = value;
                else
                    this._situacaoSincronizacaoChanged += value;
            }
            // Removing when nothing is subscribed is ignored.
            remove
            {
                if (this._situacaoSincronizacaoChanged != null)
                    this._situacaoSincronizacaoChanged -= value;
            }
        }

        /// <summary>
        /// For cancellation to be checked, both this event and CancelarSincronizacao need a
        /// subscriber; with only one of them, Sincronizar always runs to the end.
        /// </summary>
        public event EventVerificarCancelamentoSincronizacao VerificarCancelamentoSincronizacao
        {
            add
            {
                if (this._verificarCancelamentoSincronizacao == null)
                    this._verificarCancelamentoSincronizacao = value;
                else
                    this._verificarCancelamentoSincronizacao += value;
            }
            remove
            {
                if (this._verificarCancelamentoSincronizacao != null)
                    this._verificarCancelamentoSincronizacao -= value;
            }
        }

        public event EventCancelarSincronizacao CancelarSincronizacao
        {
            add
            {
                if (this._cancelarSincronizacao == null)
                    this._cancelarSincronizacao = value;
                else
                    this._cancelarSincronizacao += value;
            }
            remove
            {
                if (this._cancelarSincronizacao != null)
                    this._cancelarSincronizacao -= value;
            }
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Texto de exibição da loja
        /// </summary>
        public string LojaDisplay
        {
            get
            {
                // Falls back to Servidor when Descricao is null, empty or only whitespace.
                if (this._loja.Descricao != null && this._loja.Descricao.Trim().Length > 0)
                    return this._loja.Descricao;
                return this._loja.Servidor;
            }
        }

        /// <summary>
        /// Msg de exibição da situação da sincronização
        /// </summary>
        public string SituacaoDisplay
        {
            get
            {
                switch (this._situacaoSincronizacao)
                {
                    case StatusSincronizacao.NaoIniciada:
                        return "-";
                    case StatusSincronizacao.Sincronizando:
                        // For example, 40 gives "Sincronizando 40 %".
                        return "Sincronizando " + _percentualSincronizado + " %";
                    case StatusSincronizacao.BemSucedida:
                        return "Finalizado";
                    case StatusSincronizacao.ErroProduto:
                        // Counts every entry in the error list, so with 3 failed products the text
                        // is "3 não sincronizado(s)".
                        return this._erros.Count + " não sincronizado(s)";
                    case StatusSincronizacao.ErroSincronizacao:
                        return "Não sincronizado";
                    default:
                        // Any enum value not listed above throws here, so a new
                        // StatusSincronizacao value needs its own case.
                        throw new Exception("Situação não identificada.");
                }
            }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so callers see it cleared when the next run
        /// starts.
        /// </summary>
        public List<ClsSincronizarLojasItemErro> Erros
        {
            get { return _erros; }
        }

        #endregion

        #region Construtores e destrutores

        /// <summary>
        /// Both arguments are required and each null throws; the state keeps its default until a
        /// run starts.
        /// </summary>
        public ClsSincronizarLojasItem(ClsSincronizarLojas pOwner, ClsDadosEmpresaLoja pLoja)
        {
            if (pOwner == null)
                throw new Exception("Gerenciador de sincronização não informado.");
            if (pLoja == null)
                throw new Exception("Loja não informada.");

            this._owner = pOwner;
            this._loja = pLoja;
        }

        #endregion

        #region Metodos

        #region Get and Set

        public ClsDadosEmpresaLoja GetLoja()
        {
            return this._loja;
        }

        public StatusSincronizacao GetSituacaoSincronizacao()
        {
            return this._situacaoSincronizacao;
        }

        /// <summary>
        /// Raises the event even when the value is unchanged. Sincronizar relies on this to publish
        /// each new percentage by setting Sincronizando again.
        /// </summary>
        public void SetSituacaoSincronizacao(StatusSincronizacao pSituacaoSincronizacao)
        {
            this._situacaoSincronizacao = pSituacaoSincronizacao;
            if (this._situacaoSincronizacaoChanged != null)
                this._situacaoSincronizacaoChanged(this);
        }

        #endregion

        #region Metodos publicos

        /// <summary>
        /// Processo de sincronização da loja
        /// </summary>
        public void Sincronizar()
        {
            //Verificar se foram informados os produtos a serem sincronizados
            if (this._owner.Produtos == null || this._owner.Produtos.Count == 0)
                throw new Exception("Nenhum produto informado.");

            // Works on clones so that the assignments to Fornecedor, Unidade, Subgrupo, Marca and
            // QtdEstoque made during the run go to the objects returned by Clone, not to the
            // owner's list entries.
            List<ClsProdutoFull> _produtos = new List<ClsProdutoFull>();
            foreach (ClsProdutoFull prod in this._owner.Produtos)
                _produtos.Add(prod.Clone());

            // Discards the errors and progress of any earlier run on this item.
            this._erros.Clear();
            _percentualSincronizado = 0;

            #region Preparar conexao

            NpgsqlConnection _connection = null;
            try
            {
                // Inside the try, so subscribers see Sincronizando before the connection attempt,
                // and any exception a handler throws is recorded like a connection failure.
                SetSituacaoSincronizacao(StatusSincronizacao.Sincronizando);

                _connection = this._loja.GetNewConnection();
                _connection.Open();
            }
            catch (Exception e)
            {
                // A connection failure adds one error without a product, ends in ErroSincronizacao
                // and leaves the products untouched.
                this._erros.Add(new ClsSincronizarLojasItemErro(null, new Exception("Não foi possível conectar ao servidor da loja. " + e.Message)));
                SetSituacaoSincronizacao(StatusSincronizacao.ErroSincronizacao);
                // Closes only a connection that is neither closed nor broken; the same guard is
                // used at every exit below.
                if (_connection != null && _connection.State != System.Data.ConnectionState.Closed && _connection.State != System.Data.ConnectionState.Broken)
                    _connection.Close();
                return;
            }

            #endregion

            // These lists hold the store-side records. They are filled from the queries below and
            // grow as new records are saved, so later products in the batch find them.
            List<ClsProdutoFull> _produtosLocais = new List<ClsProdutoFull>();

            List<ClsFornecedorFull> _fornecedoresLocais = new List<ClsFornecedorFull>();
            List<ClsUnidade> _unidadesLocais = new List<ClsUnidade>();
            List<ClsGrupoFull> _gruposFullLocais = new List<ClsGrupoFull>();
            List<ClsMarca> _marcaLocais = new List<ClsMarca>();

            #region Pegando dados atualizados do banco de dados da loja

            NpgsqlCommand _cmdProd = new NpgsqlCommand();
            NpgsqlCommand _cmdForn = new NpgsqlCommand();
            NpgsqlCommand _cmdUni = new NpgsqlCommand();
            NpgsqlCommand _cmdGrupo = new NpgsqlCommand();
            NpgsqlCommand _cmdMarca = new NpgsqlCommand();

            _cmdProd.Connection = _connection;
            _cmdForn.Connection = _connection;
            _cmdUni.Connection = _connection;
            _cmdGrupo.Connection = _connection;
            _cmdMarca.Connection = _connection;

            // Set once any product has a brand. The brand query is only run in that case, because
            // an IN list with no parameters would be invalid SQL.
            bool _inMarca = false;

            string _selectProdutos = "SELECT id_produto, produto_codigo, codigo_barra, preco_venda FROM produto LEFT JOIN prod_cod_barras USING(id_produto) WHERE produto_codigo IN (";
            string _selectForn = "SELECT id_fornecedor, fornecedor_codigo FROM fornecedor WHERE fornecedor_codigo IN (";
            string _selectUni = "SELECT id_prod_unidade, descricao, descricao_completa FROM prod_unidade WHERE descricao IN (";
            string _selectGrupo = "SELECT " +
                "prod_grupo.id_prod_grupo, " +
                "prod_grupo.descricao AS descricao_grupo, " +
                "prod_subgrupo.id_prod_subgrupo, " +
                "prod_subgrupo.descricao AS descricao_subgrupo " +
            "FROM prod_grupo " +
            "INNER JOIN prod_subgrupo using(id_prod_grupo) " +
            "WHERE prod_grupo.descricao IN (";
            string _selectMarca = "SELECT id_marca, marca_codigo, descricao AS marca_descricao, obs AS marca_obs FROM marca WHERE marca_codigo IN (";

            // Builds the IN lists with one parameter per product. For three products the product
            // query ends "IN (@parametro0, @parametro1, @parametro2);". The same parameter name is
            // used in each command, but each command holds its own value.
            for (int i = 0; i < _produtos.Count; i++)
            {
                if (i > 0)
                {
                    _selectProdutos += ", ";
                    _selectForn += ", ";
                    _selectUni += ", ";
                    _selectGrupo += ", ";
                }
                string _nomeParam = "@parametro" + i.ToString();

                _selectProdutos += _nomeParam;
                _selectForn += _nomeParam;
                _selectUni += _nomeParam;
                _selectGrupo += _nomeParam;

                // Fornecedor, Unidade and Grupo are dereferenced for every product, so all three
                // must be set before Sincronizar is called.
                _cmdProd.Parameters.Add(_nomeParam, NpgsqlTypes.NpgsqlDbType.Varchar).Value = _produtos[i].Codigo;
                // The supplier code is sent as Integer here, while it is read back below with
                // GetInt64.
                _cmdForn.Parameters.Add(_nomeParam, NpgsqlTypes.NpgsqlDbType.Integer).Value = _produtos[i].Fornecedor.Codigo;
                _cmdUni.Parameters.Add(_nomeParam, NpgsqlTypes.NpgsqlDbType.Varchar).Value = _produtos[i].Unidade.Descricao;
                _cmdGrupo.Parameters.Add(_nomeParam, NpgsqlTypes.NpgsqlDbType.Varchar).Value = _produtos[i].Grupo.Descricao;
                // Only products with a brand join the brand list, so its separator depends on
                // _inMarca rather than i. If only products 1 and 2 have brands, the text becomes
                // "IN (@parametro1, @parametro2)".
                if (_produtos[i].Marca != null)
                {
                    if (_inMarca)
                        _selectMarca += ", ";
                    _selectMarca += _nomeParam;
                    _cmdMarca.Parameters.Add(_nomeParam, NpgsqlTypes.NpgsqlDbType.Integer).Value = _produtos[i].Marca.Codigo;
                    _inMarca = true;
                }
            }

            _selectProdutos += ");";
            _selectForn += ");";
            _selectUni += ");";
            _selectGrupo += ");";
            _selectMarca += ");";

            _cmdProd.CommandText = _selectProdutos;
            _cmdForn.CommandText = _selectForn;
            _cmdUni.CommandText = _selectUni;
            _cmdGrupo.CommandText = _selectGrupo;
            _cmdMarca.CommandText = _selectMarca;

            NpgsqlDataReader _dr;
            // All five reads share one try block. Any failure adds one error without a product,
            // sets ErroSincronizacao and ends the run before anything is written.
            try
            {
                //Preenchendo lista de produtos locais
                _dr = _cmdProd.ExecuteReader();
                // Because of the LEFT JOIN, the query returns one row per barcode. The first row
                // of a code creates the product and later rows only add barcodes; a product with
                // no barcode returns a single row with NULL codigo_barra.
                while (_dr.Read())
                {
                    string codProduto = _dr.GetString(_dr.GetOrdinal("produto_codigo"));
                    //Verificar se já criei o produto na lista de cadastros atualizados
                    ClsProdutoFull _prodExists = _produtosLocais.Find(p => p.Codigo == codProduto);
                    if (_prodExists == null)
                    {
                        // Only the id, code and sale price come from the store; every other
                        // argument is a placeholder. This record is the target that Update is
                        // called on below.
                        _prodExists = new ClsProdutoFull(_dr.GetInt64(_dr.GetOrdinal("id_produto")),
                                                           codProduto,
                                                           "", null, false, false,
                                                           0, null, null, "", 0,
                                                           new List<ClsProdutoCodBarras>(), "", 0, 0,
                                                           _dr.GetDecimal(_dr.GetOrdinal("preco_venda")),
                                                           0, null, null, 0, null, 0, 0, 0,
                                                           new List<ClsProdutoComposicao>(), false, false, null,
                                                           false, false, false, 0, 0, 0, EnumTipoProduto.MercadoriaParaRevenda, 0, false, 0, null, null, null, null,
                                                           false, false, true, 0, null, null, null);
                        _produtosLocais.Add(_prodExists);
                    }

                    //Adicionando cod de barras
                    if (!_dr.IsDBNull(_dr.GetOrdinal("codigo_barra")))
                        _prodExists.CodBarras.Add(new ClsProdutoCodBarras(0, _dr.GetString(_dr.GetOrdinal("codigo_barra")), _prodExists));
                }

                _dr.Close();

                //Pegando fornecedores apenas da lista do produtos
                _dr = _cmdForn.ExecuteReader();
                while (_dr.Read())
                {
                    // Only the id and supplier code are read; the rest is empty. The matching
                    // below compares codes only.
                    _fornecedoresLocais.Add(new ClsFornecedorFull("", "", "", "", "", new List<FenvoVex.Componentes.Fone.ClsFone>(), null, "", "", "", "", "", "",
                                                                    new ClsFornecedor(_dr.GetInt64(_dr.GetOrdinal("id_fornecedor")), _dr.GetInt64(_dr.GetOrdinal("fornecedor_codigo")), false, "", "", "")));
                }

                _dr.Close();

                _dr = _cmdUni.ExecuteReader();
                while (_dr.Read())
                {
                    _unidadesLocais.Add(new ClsUnidade(_dr.GetInt64(_dr.GetOrdinal("id_prod_unidade")),
                                                        _dr.GetString(_dr.GetOrdinal("descricao")),
                                                        0,
                                                        _dr.IsDBNull(_dr.GetOrdinal("descricao_completa")) ? "" : _dr.GetString(_dr.GetOrdinal("descricao_completa"))));
                }

                _dr.Close();

                // Because of the INNER JOIN, a store group with no subgroups returns no rows, so
                // it is missing from _gruposFullLocais and the loop below takes the Save branch
                // for it.
                _dr = _cmdGrupo.ExecuteReader();
                while (_dr.Read())
                {
                    string descricaoGrupo = _dr.GetString(_dr.GetOrdinal("descricao_grupo"));
                    //Verificar se contém o grupo na lista de cadastros atualizados
                    ClsGrupoFull _grupoFullExists = _gruposFullLocais.Find(g => g.Descricao == descricaoGrupo);
                    if (_grupoFullExists == null)
                    {
                        // The group is created on the first row of its description; later rows
                        // only add subgroups to it.
                        _grupoFullExists = new ClsGrupoFull(new ClsGrupo(_dr.GetInt64(_dr.GetOrdinal("id_prod_grupo")),
                                                                        _dr.GetString(_dr.GetOrdinal("descricao_grupo")),
                                                                        0),
                                                            new List<ClsSubGrupo>());
                        _gruposFullLocais.Add(_grupoFullExists);
                    }

                    if (!_dr.IsDBNull(_dr.GetOrdinal("descricao_subgrupo")))
                        _grupoFullExists.SubGrupos.Add(new ClsSubGrupo(_dr.GetInt64(_dr.GetOrdinal("id_prod_subgrupo")),
                                                                       _dr.GetString(_dr.GetOrdinal("descricao_subgrupo")),
                                                                       0,
                                                                       _grupoFullExists));
                }

                _dr.Close();

                if (_inMarca)
                {
                    _dr = _cmdMarca.ExecuteReader();
                    while (_dr.Read())
                    {
                        _marcaLocais.Add(new ClsMarca(_dr.GetInt64(_dr.GetOrdinal("id_marca")),
                                                                       _dr.GetInt64(_dr.GetOrdinal("marca_codigo")),
                                                                       _dr.GetString(_dr.GetOrdinal("marca_descricao")),
                                                                       _dr.IsDBNull(_dr.GetOrdinal("marca_obs")) ? "" : _dr.GetString(_dr.GetOrdinal("marca_obs"))));
                    }
                    _dr.Close();
                }
            }
            catch (Exception err)
            {
                // A null product in the error marks a store-level failure rather than a product
                // failure.
                this._erros.Add(new ClsSincronizarLojasItemErro(null, err));
                SetSituacaoSincronizacao(StatusSincronizacao.ErroSincronizacao);
                if (_connection != null && _connection.State != System.Data.ConnectionState.Closed && _connection.State != System.Data.ConnectionState.Broken)
                    _connection.Close();
                return;
            }

            #endregion

            #region Atualizar na Loja TODOS os produtos

            // Records which supplier, unit, group and brand have already been updated in this run.
            // A record shared by many products is then updated at most once, by the first product
            // that uses it.
            List<ClsFornecedorFull> _fornecedoresAtualizados = new List<ClsFornecedorFull>();
            List<ClsUnidade> _unidadesAtualizadas = new List<ClsUnidade>();
            List<ClsGrupoFull> _gruposFullAtualizados = new List<ClsGrupoFull>();
            List<ClsMarca> _marcaAtualizados = new List<ClsMarca>();

            List<ClsProdutoFull> _produtosAtualizados = new List<ClsProdutoFull>();

            // A step counter shared by both passes: one step per product, then one per product
            // whose composition is rewritten.
            int i2 = 0;
            foreach (ClsProdutoFull produto in _produtos)
            {
                i2++;

                // Each product has its own try block, so one failing product is recorded and the
                // loop moves on to the next.
                try
                {
                    #region Atualizando fornecedor

                    //Fornecedor local
                    ClsFornecedorFull fornecedorLocal = ClsFornecedorFull.Get(produto.Fornecedor);

                    //Verificar se existe
                    ClsFornecedorFull _fornecedorExists = _fornecedoresLocais.Find(f => f.Codigo == fornecedorLocal.Codigo);
                    // A supplier not found in the store is saved on the store connection. It is
                    // also added to both lists, so later products with the same code skip both the
                    // Save and the Update.
                    if (_fornecedorExists == null)
                    {
                        fornecedorLocal.Save(_connection);
                        _fornecedoresLocais.Add(fornecedorLocal);
                        produto.Fornecedor = fornecedorLocal;

                        _fornecedoresAtualizados.Add(fornecedorLocal);
                    }
                    else
                    {
                        if (!(_fornecedoresAtualizados.Exists(f => fornecedorLocal.Codigo == f.Codigo)))
                        {
                            _fornecedorExists.Update(fornecedorLocal, _connection);
                            _fornecedoresAtualizados.Add(fornecedorLocal);
                        }

                        // Points the product at the store-side record found by code.
                        produto.Fornecedor = _fornecedorExists;
                    }

                    #endregion

                    #region Atualizando Unidade

                    //Unidade local
                    ClsUnidade unidadeLocal = produto.Unidade;

                    //Verificar se existe
                    ClsUnidade _unidadeExists = _unidadesLocais.Find(u => u.Descricao == unidadeLocal.Descricao);
                    if (_unidadeExists == null)
                    {
                        unidadeLocal.Save(_connection);
                        _unidadesLocais.Add(unidadeLocal);
                        produto.Unidade = unidadeLocal;

                        _unidadesAtualizadas.Add(unidadeLocal);
                    }
                    else
                    {
                        if (!(_unidadesAtualizadas.Exists(un => unidadeLocal.Descricao == un.Descricao)))
                        {
                            _unidadeExists.Update(unidadeLocal, _connection);
                            _unidadesAtualizadas.Add(unidadeLocal);
                        }

                        produto.Unidade = _unidadeExists;
                    }

                    #endregion

                    #region Atualizando grupo e subgrupo

                    //GrupoSubGrupo local
                    ClsGrupoFull grupoLocal = ClsGrupoFull.Get(produto.Grupo);

                    //Verificar se existe
                    ClsGrupoFull _grupoExists = _gruposFullLocais.Find(g => g.Descricao == grupoLocal.Descricao);
                    // Groups are matched by Descricao, the same key used in the group query.
                    if (_grupoExists == null)
                    {
                        grupoLocal.Save(_connection);
                        _gruposFullLocais.Add(grupoLocal);

                        // The subgroup is looked up by description within the saved group; if it
                        // is not there, Find returns null and the product's Subgrupo becomes null.
                        produto.Subgrupo = grupoLocal.SubGrupos.Find(s => s.Descricao == produto.Subgrupo.Descricao);

                        _gruposFullAtualizados.Add(grupoLocal);
                    }
                    else
                    {
                        if (!(_gruposFullAtualizados.Exists(g => grupoLocal.Descricao == g.Descricao)))
                        {
                            _grupoExists.Update(grupoLocal, _connection);
                            _gruposFullAtualizados.Add(grupoLocal);
                        }

                        // This lookup uses the SubGrupos list of the store-side group that was
                        // filled by the group query.
                        produto.Subgrupo = _grupoExists.SubGrupos.Find(s => s.Descricao == produto.Subgrupo.Descricao);
                    }

                    #endregion

                    #region Atualizando marca

                    //Marca local
                    ClsMarca marcaLocal = produto.Marca;
                    // The brand is optional; products without one skip this step.
                    if (marcaLocal != null)
                    {
                        //Verificar se existe
                        ClsMarca _marcaExists = _marcaLocais.Find(m => m.Codigo == marcaLocal.Codigo);
                        if (_marcaExists == null)
                        {
                            marcaLocal.Save(_connection);
                            _marcaLocais.Add(marcaLocal);
                            produto.Marca = marcaLocal;

                            _marcaAtualizados.Add(marcaLocal);
                        }
                        else
                        {
                            if (!(_marcaAtualizados.Exists(m => marcaLocal.Codigo == m.Codigo)))
                            {
                                _marcaExists.Update(marcaLocal, _connection);
                                _marcaAtualizados.Add(marcaLocal);
                            }

                            produto.Marca = _marcaExists;
                        }
                    }


                    #endregion

                    #region Atualizar produto

                    // Products are matched by code against the rows of the product query plus any
                    // products saved earlier in this loop.
                    ClsProdutoFull _prodExists = _produtosLocais.Find(p => p.Codigo == produto.Codigo);
                    if (_prodExists == null)
                    {
                        // A product that is new to the store is saved with zero stock.
                        produto.QtdEstoque = 0;
                        produto.Save(_connection);
                        _produtosLocais.Add(produto);

                        //Verificar se é necessario atualizar os dados da composicao
                        if (produto.Composicao.Count > 0)
                            _produtosAtualizados.Add(produto);
                    }
                    else
                    {
                        _prodExists.Update(produto, _connection, false, null);

                        //Verificar se é necessario atualizar os dados da composicao
                        if (_prodExists.Composicao.Count > 0 || produto.Composicao.Count > 0)
                            _produtosAtualizados.Add(produto);
                    }

                    // The total grows as composed products are found. With 10 products, 1 composed
                    // product so far and the third step done, the result is 3 * 100 / 11 = 27.
                    AtualizarPercentualSincronizado(_produtos.Count + _produtosAtualizados.Count, i2);
                    SetSituacaoSincronizacao(StatusSincronizacao.Sincronizando);

                    #endregion

                    //Verificar cancelamento
                    if (this._verificarCancelamentoSincronizacao != null && this._cancelarSincronizacao != null && this._verificarCancelamentoSincronizacao())
                    {
                        _connection.Close();
                        this._cancelarSincronizacao();
                        return;
                    }
                }
                catch (NpgsqlException err)
                {
                    // 23505 is PostgreSQL's unique_violation code. Here it is reported as a
                    // product with the same data but a different code.
                    if (err.Code == "23505")
                        this._erros.Add(new ClsSincronizarLojasItemErro(produto, new Exception("Existe produto cadastrado com mesmos dados mas com código diferente. Mensagem: " + err.Message)));
                    else
                        this._erros.Add(new ClsSincronizarLojasItemErro(produto, err));

                    // A failed product still counts as a step, so progress keeps advancing.
                    AtualizarPercentualSincronizado(_produtos.Count + _produtosAtualizados.Count, i2);
                    SetSituacaoSincronizacao(StatusSincronizacao.Sincronizando);
                }
            }

            #endregion

            #region Atualizar composição dos produtos

            foreach (ClsProdutoFull prodComp in _produtosAtualizados)
            {
                i2++;

                // One transaction per composed product, so a failure rolls back only that
                // product's composition.
                NpgsqlTransaction _transComp = null;
                try
                {
                    _transComp = _connection.BeginTransaction();

                    #region Deletar composições

                    // The existing composition is deleted and then rebuilt in full from
                    // prodComp.Composicao.
                    NpgsqlCommand _cmdDeleteComp = new NpgsqlCommand(@"DELETE FROM prod_composicao 
                            WHERE id_produto_composto = (SELECT id_produto FROM produto WHERE produto_codigo = @produto_codigo_composto);");
                    _cmdDeleteComp.Parameters.Add("@produto_codigo_composto", NpgsqlTypes.NpgsqlDbType.Varchar).Value = prodComp.Codigo;
                    _cmdDeleteComp.Connection = _connection;
                    _cmdDeleteComp.Transaction = _transComp;
                    _cmdDeleteComp.ExecuteNonQuery();

                    #endregion

                    #region Adicionar novas e atualizadas

                    foreach (ClsProdutoComposicao prodCompItem in prodComp.Composicao)
                    {
                        // Both ids are resolved by product code through subselects, so the
                        // composed product and each item must exist in the store.
                        string _commandText = @"INSERT INTO prod_composicao(
                                                id_produto_composto, 
                                                id_produto_item, 
                                                qtd)
                                            VALUES (
                                                (SELECT id_produto FROM produto WHERE produto_codigo = @produto_codigo_composto), 
                                                (SELECT id_produto FROM produto WHERE produto_codigo = @produto_codigo_item), 
                                                @qtd)
                                            RETURNING id_prod_composicao;";

                        NpgsqlCommand _cmd = new NpgsqlCommand(_commandText, _connection, _transComp);

                        _cmd.Parameters.Add("@produto_codigo_composto", NpgsqlTypes.NpgsqlDbType.Varchar).Value = prodComp.Codigo;
                        _cmd.Parameters.Add("@produto_codigo_item", NpgsqlTypes.NpgsqlDbType.Varchar).Value = prodCompItem.GetItem().Codigo;
                        _cmd.Parameters.Add("@qtd", NpgsqlTypes.NpgsqlDbType.Numeric).Value = prodCompItem.Qtd;
                        _cmd.ExecuteNonQuery();
                    }

                    _transComp.Commit();

                    AtualizarPercentualSincronizado(_produtos.Count + _produtosAtualizados.Count, i2);
                    SetSituacaoSincronizacao(StatusSincronizacao.Sincronizando);

                    #endregion
                }
                catch (NpgsqlException err)
                {
                    // Rolls back only when the transaction is still attached to a connection.
                    if (_transComp != null && _transComp.Connection != null)
                        _transComp.Rollback();
                    this._erros.Add(new ClsSincronizarLojasItemErro(prodComp, err));
                    AtualizarPercentualSincronizado(_produtos.Count + _produtosAtualizados.Count, i2);
                    SetSituacaoSincronizacao(StatusSincronizacao.Sincronizando);
                }

            }

            #endregion

            // The normal end of the run; the connection is closed before the final state is
            // raised.
            if (_connection != null && _connection.State != System.Data.ConnectionState.Closed && _connection.State != System.Data.ConnectionState.Broken)
                _connection.Close();

            // Any error recorded in either pass gives ErroProduto; only a run with no errors ends
            // in BemSucedida.
            if (this._erros.Count == 0)
                SetSituacaoSincronizacao(StatusSincronizacao.BemSucedida);
            else
                SetSituacaoSincronizacao(StatusSincronizacao.ErroProduto);
        }

        #endregion

        #region Metodos privados

        /// <summary>
        /// Uses integer division, which truncates: 7 of 9 gives 77. The total is never zero here,
        /// because Sincronizar throws first when there are no products.
        /// </summary>
        private void AtualizarPercentualSincronizado(int pTotalAtualizar, int pQtdAtualizada)
        {
            this._percentualSincronizado = (pQtdAtualizada * 100 / pTotalAtualizar);
        }

        #endregion

        #endregion
    }

}
