/*
 * Lists the products whose data differs between the local database and one other store, and lets
 * each row be synced, linked or unlinked on a background thread. Get runs one query through a
 * foreign schema of the store and builds one item per row: a local product, a store product, or
 * both paired by equal codigo_sinc. The public Async methods each start a worker thread that
 * writes the store database and then updates _status, _erro and the owner's Itens list. Only one
 * worker per item runs at a time, and the UI reads progress through Status, Erro and
 * ThreadIsAlive.
 */
using JalneRo.Padroes;
using JalneRo.Padroes.ForeignDataWrapper;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading;

namespace JalneRo.Cadastros.Produto.Multiloja.PendenciasSincronizarLojas
{
    /// <summary>
    /// One row of the pending list: a local product and/or a store product, plus the state of the
    /// last background operation on this row.
    /// </summary>
    public class ClsPendenciasSincronizarLojasItem
    {
        #region Constantes

        /// <summary>
        /// Prefix of the throwaway codigo_sinc given to a store product when its link is undone, so
        /// it no longer matches any local product.
        /// </summary>
        private const string PREFIXO_CODIGO_PENDENCIAS_SINC = "SINC_";

        #endregion
        #region Atributos

        /// <summary>
        /// Parent list. It supplies the store (Loja), the shared Itens list that workers add to or
        /// remove from, and the optional Handler that is told about those changes.
        /// </summary>
        private ClsPendenciasSincronizarLojas _owner;
        private ClsProduto _produto;
        /// <summary>
        /// Store-side product. It is null when the local product has no counterpart in the store.
        /// </summary>
        private ClsPendenciasSincronizarLojasItemProduto _produtoLoja;
        /// <summary>
        /// Thread of the current or last background operation; it is used only to refuse a second
        /// start while one is alive.
        /// </summary>
        private Thread _thread;
        /// <summary>
        /// Progress text shown to the user. Worker threads write it, and the Status property reads
        /// it.
        /// </summary>
        private string _status;
        /// <summary>
        /// Message of the last failed operation, cleared at the start of each operation.
        /// </summary>
        private string _erro;

        #endregion
        #region Propriedades públicas

        public ClsProduto Produto
        {
            get { return _produto; }
            set { _produto = value; }
        }

        public string CodigoProduto
        {
            // The display properties return an empty string instead of null when the side is
            // missing, so a grid can bind to rows that have only one side.
            get { return Produto != null ? Produto.Codigo : ""; }
        }

        public string DescricaoProduto
        {
            get { return Produto != null ? Produto.Descricao : ""; }
        }

        public string UnidadeProduto
        {
            get { return Produto != null ? Produto.DescricaoUnidade : ""; }
        }

        public string CodBarrasConcatenado
        {
            get { return Produto != null ? Produto.CodBarrasConcatenado : ""; }
        }

        public ClsPendenciasSincronizarLojasItemProduto ProdutoLoja
        {
            get { return _produtoLoja; }
            set { _produtoLoja = value; }
        }

        public string CodigoProdutoLoja
        {
            get { return ProdutoLoja != null ? ProdutoLoja.Codigo : ""; }
        }

        public string DescricaoProdutoLoja
        {
            get { return ProdutoLoja != null ? ProdutoLoja.Descricao : ""; }
        }

        public string UnidadeProdutoLoja
        {
            get { return ProdutoLoja != null ? ProdutoLoja.DescricaoUnidade : ""; }
        }

        public string CodBarrasConcatenadoLoja
        {
            get { return ProdutoLoja != null ? ProdutoLoja.CodBarrasConcatenado : ""; }
        }

        public bool Selecionado { get; set; }

        public string Status
        {
            get { return _status; }
        }

        public string Erro
        {
            get { return _erro; }
        }

        /// <summary>
        /// True while a sync, link or unlink started on this item is still running.
        /// </summary>
        public bool ThreadIsAlive
        {
            get { return _thread != null && _thread.IsAlive; }
        }

        #endregion
        #region Construtores

        /// <summary>
        /// The owner must not be null for the worker methods, which dereference it. Either product
        /// may be null, but Get never builds a row with both missing.
        /// </summary>
        public ClsPendenciasSincronizarLojasItem(ClsPendenciasSincronizarLojas pOwner, ClsProduto pProduto, ClsPendenciasSincronizarLojasItemProduto pProdutoLoja)
        {
            _owner = pOwner;
            _produto = pProduto;
            _produtoLoja = pProdutoLoja;
        }

        #endregion
        #region Métodos públicos

        /// <summary>
        /// Starts Sincronizar only if no worker is running; otherwise the call does nothing. The
        /// status is set before the thread starts so the UI shows it at once.
        /// </summary>
        public void SincronizarAsync()
        {
            if (_thread == null || !_thread.IsAlive)
            {
                _status = "Sincronizando...";
                _thread = new Thread(Sincronizar);
                _thread.Start();
            }
        }

        /// <summary>
        /// Passes the chosen store product through Thread.Start, which is why Relacionar takes an
        /// object. A call made while another worker runs is ignored.
        /// </summary>
        public void RelacionarAsync(ClsPendenciasSincronizarLojasItemProduto pProdutoLoja)
        {
            if (_thread == null || !_thread.IsAlive)
            {
                _status = "Relacionando...";
                _thread = new Thread(Relacionar);
                _thread.Start(pProdutoLoja);
            }
        }

        /// <summary>
        /// Same single-worker guard as the other Async methods, running DesfazerRelacao.
        /// </summary>
        public void DesfazerRelacaoAsync()
        {
            if (_thread == null || !_thread.IsAlive)
            {
                _status = "Desfazendo relação...";
                _thread = new Thread(DesfazerRelacao);
                _thread.Start();
            }
        }

        /// <summary>
        /// Attaches a newly created local product to a row that had only a store product. No
        /// database work happens here.
        /// </summary>
        public void NovoProduto(ClsProdutoFull pProduto)
        {
            _erro = null;
            this.Produto = pProduto;
            _status = "Novo produto relacionado";
        }

        /// <summary>
        /// Builds the pending list for pOwner.Loja. Each returned row comes from the query below,
        /// and the local side is loaded separately by id.
        /// </summary>
        public static List<ClsPendenciasSincronizarLojasItem> Get(ClsPendenciasSincronizarLojas pOwner)
        {
            if (pOwner == null) throw new ArgumentNullException("pOwner");

            List<ClsPendenciasSincronizarLojasItem> resultado = new List<ClsPendenciasSincronizarLojasItem>();

            // The foreign-data-wrapper object gives the schema name under which the store's tables
            // are visible from the multiloja connection.
            ClsFdwLoja fdwLoja = new ClsFdwLoja(pOwner.Loja);

            var command = new NpgsqlCommand();
            command.Connection = ClsBDPostgreSQL.GetNewConnectionUserMultiloja();
            // The FULL JOIN on codigo_sinc keeps products that exist on only one side, with NULLs
            // on the other. IS DISTINCT FROM counts a NULL against a value as a difference, so
            // those rows pass the filter. Barcode arrays are equal when each contains the other,
            // so the order of codes does not matter. For example, {A,B} and {B,A} give NOT(true)
            // and do not make a difference.
            command.CommandText = string.Format(@"
                        SELECT 
                            public.produto.id_produto, 

                            {0}.produto.id_produto AS id_produto_loja, 
                            {0}.produto.codigo_sinc AS codigo_sinc_loja, 
	                        {0}.produto.produto_codigo AS produto_codigo_loja,
	                        {0}.produto.descricao AS descricao_loja, 
	                        {0}.prod_unidade.descricao AS descricao_unidade_loja,
	                        cod_barras_loja.codigos_barras AS codigos_barras_loja
                        FROM 
	                        public.produto
	                        INNER JOIN public.prod_unidade ON public.prod_unidade.id_prod_unidade = public.produto.id_prod_unidade
	                        LEFT JOIN 
	                        (
		                        SELECT public.prod_cod_barras.id_produto, ARRAY_AGG(public.prod_cod_barras.codigo_barra) AS codigos_barras 
		                        FROM public.prod_cod_barras
		                        GROUP BY public.prod_cod_barras.id_produto
	                        ) cod_barras ON cod_barras.id_produto = public.produto.id_produto
	
	                        FULL JOIN {0}.produto ON {0}.produto.codigo_sinc = public.produto.codigo_sinc
	                        LEFT JOIN {0}.prod_unidade ON {0}.prod_unidade.id_prod_unidade = {0}.produto.id_prod_unidade
	                        LEFT JOIN 
	                        (
		                        SELECT {0}.prod_cod_barras.id_produto, ARRAY_AGG({0}.prod_cod_barras.codigo_barra) AS codigos_barras 
		                        FROM {0}.prod_cod_barras 
		                        GROUP BY {0}.prod_cod_barras.id_produto
	                        ) cod_barras_loja ON cod_barras_loja.id_produto = {0}.produto.id_produto
                        WHERE 
	                        public.produto.produto_codigo IS DISTINCT FROM {0}.produto.produto_codigo OR
	                        public.produto.descricao IS DISTINCT FROM {0}.produto.descricao OR 
	                        public.prod_unidade.descricao IS DISTINCT FROM {0}.prod_unidade.descricao OR 
	                        NOT (cod_barras.codigos_barras @> cod_barras_loja.codigos_barras AND cod_barras.codigos_barras <@ cod_barras_loja.codigos_barras)
                        ORDER BY public.produto.descricao, public.prod_unidade.descricao;", fdwLoja.NomeEsquema);

            // The reader and connection are closed in finally, so an error while reading still
            // releases them.
            NpgsqlDataReader rs = null;
            try
            {
                command.Connection.Open();
                rs = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(command);

                while (rs.Read())
                {
                    // The local product is loaded with one ClsProduto.GetById call per row. The
                    // store product is built from the row, and its barcode array is joined with ",
                    // " (for example {A,B} becomes "A, B"), or left as "" when the store has no
                    // barcodes.
                    resultado.Add(new ClsPendenciasSincronizarLojasItem(
                        pOwner,
                        !rs.IsDBNull(rs.GetOrdinal("id_produto")) ? ClsProduto.GetById(rs.GetInt64(rs.GetOrdinal("id_produto"))) : null,
                        rs.IsDBNull(rs.GetOrdinal("id_produto_loja")) ? null : new ClsPendenciasSincronizarLojasItemProduto()
                        {
                            IdProduto = rs.GetInt64(rs.GetOrdinal("id_produto_loja")),
                            CodigoSinc = rs.GetString(rs.GetOrdinal("codigo_sinc_loja")),
                            Codigo = rs.GetString(rs.GetOrdinal("produto_codigo_loja")),
                            Descricao = rs.GetString(rs.GetOrdinal("descricao_loja")),
                            DescricaoUnidade = rs.GetString(rs.GetOrdinal("descricao_unidade_loja")),
                            CodBarrasConcatenado = !rs.IsDBNull(rs.GetOrdinal("codigos_barras_loja")) ? string.Join(", ", (string[])rs.GetValue(rs.GetOrdinal("codigos_barras_loja"))) : ""
                        }));
                }
            }
            finally
            {
                if (rs != null && !rs.IsClosed) rs.Close();
                if (command.Connection.State != System.Data.ConnectionState.Closed) command.Connection.Close();
            }
            return resultado;
        }

        #endregion
        #region Métodos privados

        /// <summary>
        /// Runs on the worker thread. It pushes the local product to the store with the general
        /// store sync, then records the store's id as this row's store product. Every error ends as
        /// _erro plus an error status instead of escaping the thread.
        /// </summary>
        private void Sincronizar()
        {
            try
            {
                _erro = null;

                // A row with only a store product has nothing local to send.
                if (this.Produto == null) throw new Exception("Este item não possui produto local relacionado.");

                // A sync run holding just this owner's store, so only that store receives the
                // product.
                SincronizarLojas.ClsSincronizarLojas sincronizarLojas = new SincronizarLojas.ClsSincronizarLojas();
                sincronizarLojas.AddItem(new SincronizarLojas.ClsSincronizarLojasItem(sincronizarLojas, _owner.Loja));

                // The full local product is read over a separate network connection that is closed
                // before the sync starts.
                NpgsqlConnection conexao = ClsBDPostgreSQL.GetNewConnectionEmRede(false, false);
                try
                {
                    conexao.Open();
                    sincronizarLojas.Produtos.Add(ClsProdutoFull.Get(conexao, null, new List<long>() { _produto.GetId() }, null).FirstOrDefault());
                }
                finally
                {
                    if (conexao.State != System.Data.ConnectionState.Closed) conexao.Close();
                }

                // Copies the sync item's progress text into this row's status while it is in the
                // Sincronizando state, so the UI sees intermediate steps.
                sincronizarLojas.Itens.First().SituacaoSincronizacaoChanged += delegate (SincronizarLojas.ClsSincronizarLojasItem pItem)
                {
                    if (pItem.GetSituacaoSincronizacao() == SincronizarLojas.StatusSincronizacao.Sincronizando) _status = pItem.SituacaoDisplay;
                };

                sincronizarLojas.Sincronizar();

                // Sync errors are collected rather than thrown, so they are joined with blank
                // lines and rethrown here to reach the catch below.
                if (sincronizarLojas.Itens.First().Erros != null && sincronizarLojas.Itens.First().Erros.Count > 0) throw new Exception(string.Join("\n\n", sincronizarLojas.Itens.First().Erros.Select(it => it.DisplayErro)));

                // After a successful sync, the store holds a product with the same codigo_sinc,
                // and its id is read from the store's own database.
                var conexao2 = _owner.Loja.GetNewConnection();
                try
                {
                    conexao2.Open();
                    var select = new NpgsqlCommand(@"
                        SELECT id_produto 
                        FROM produto 
                        WHERE codigo_sinc = @codigo_sinc;", conexao2);
                    select.Parameters.Add("@codigo_sinc", NpgsqlTypes.NpgsqlDbType.Text).Value = this.Produto.CodigoSinc;

                    long idProdutoLoja = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(select);

                    // The store side is filled from the local values, since the sync has just made
                    // the two equal.
                    this.ProdutoLoja = new ClsPendenciasSincronizarLojasItemProduto() { IdProduto = idProdutoLoja, CodigoSinc = this.Produto.CodigoSinc, Codigo = this.Produto.Codigo, Descricao = this.Produto.Descricao, DescricaoUnidade = this.Produto.DescricaoUnidade, CodBarrasConcatenado = this.Produto.CodBarrasConcatenado };
                }
                finally
                {
                    if (conexao2.State != System.Data.ConnectionState.Closed) conexao2.Close();
                }

                _status = "Sincronizado";
            }
            catch (Exception ex)
            {
                _erro = ex.Message;
                _status = "Erro ao sincronizar";
            }
        }

        /// <summary>
        /// Runs on the worker thread. It links the given store product to this row's local product
        /// by writing the local codigo_sinc into the store row. Any previous link of this row is
        /// undone first.
        /// </summary>
        private void Relacionar(object pProdutoLoja)
        {
            try
            {
                _erro = null;

                if (this.Produto == null) throw new Exception("Este item não possui produto local relacionado.");
                if (pProdutoLoja == null) throw new ArgumentNullException("pProdutoLoja");
                ClsPendenciasSincronizarLojasItemProduto produtoLoja = (ClsPendenciasSincronizarLojasItemProduto)pProdutoLoja;

                // Picking the store product that is already linked is rejected. Any other earlier
                // link is released before the new one is written.
                if (this.ProdutoLoja != null)
                {
                    if (this.ProdutoLoja.IdProduto == produtoLoja.IdProduto) throw new Exception("Produto da outra loja selecionado é o mesmo que já está relacionado com o produto local selecionado.");
                    // DesfazerRelacao overwrites _status, so it is set back to the linking text
                    // afterwards.
                    DesfazerRelacao();
                    _status = "Relacionando...";
                }

                // This connection is the store's own database, so public.produto here is the
                // store's table, not the local one.
                var conexao1 = _owner.Loja.GetNewConnection();
                try
                {
                    conexao1.Open();

                    var update = new NpgsqlCommand(@"
                    UPDATE public.produto 
                       SET codigo_sinc = @codigo_sinc
                     WHERE public.produto.id_produto = @id_produto;", conexao1);
                    update.Parameters.Add("@codigo_sinc", NpgsqlTypes.NpgsqlDbType.Text).Value = this.Produto.CodigoSinc;
                    update.Parameters.Add("id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = produtoLoja.IdProduto;
                    update.ExecuteNonQuery();
                }
                finally
                {
                    if (conexao1.State != System.Data.ConnectionState.Closed) conexao1.Close();
                }

                // Finds the row that currently shows the chosen store product; First throws if
                // none does.
                ClsPendenciasSincronizarLojasItem item = _owner.Itens.First(it => it.ProdutoLoja != null && it.ProdutoLoja.IdProduto == produtoLoja.IdProduto);
                // If that row also has a local product, it only loses its store side. A row that
                // was store-only is removed from the list, with the handler told before and after.
                if (item.Produto != null)
                {
                    item.ProdutoLoja = null;
                }
                else
                {
                    if (_owner.Handler != null) _owner.Handler.OnBeforeAddOrRemoveItem(item);
                    _owner.Itens.Remove(item);
                    if (_owner.Handler != null) _owner.Handler.OnAfterAddOrRemoveItem(item);
                }

                this.ProdutoLoja = produtoLoja;
                _status = "Relacionado";
            }
            catch (Exception ex)
            {
                _erro = ex.Message;
                _status = "Erro ao relacionar";
            }
        }

        /// <summary>
        /// Runs on the worker thread, or directly from Relacionar. It breaks the link by giving the
        /// store product a new, unique codigo_sinc. The store product then shows up as its own
        /// store-only row.
        /// </summary>
        private void DesfazerRelacao()
        {
            try
            {
                _erro = null;

                if (this.Produto == null) throw new Exception("Este item não possui produto local relacionado.");
                if (this.ProdutoLoja == null) throw new Exception("Este item não possui produto da outra loja relacionado.");

                var conexao1 = _owner.Loja.GetNewConnection();
                try
                {
                    conexao1.Open();

                    // The new code is the prefix joined with the next value of
                    // codigo_pendencias_sinc_seq in the store database; for example, value 42
                    // gives SINC_42, which no local codigo_sinc shares.
                    var update = new NpgsqlCommand($@"
                            UPDATE public.produto 
                               SET codigo_sinc =  (SELECT '{PREFIXO_CODIGO_PENDENCIAS_SINC}' || NEXTVAL('codigo_pendencias_sinc_seq'))::TEXT
                              WHERE public.produto.id_produto = @id_produto;", conexao1);
                    update.Parameters.Add("id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.ProdutoLoja.IdProduto;
                    update.ExecuteNonQuery();
                }
                finally
                {
                    if (conexao1.State != System.Data.ConnectionState.Closed) conexao1.Close();
                }

                // A store-only row is added for the product that was just released, so it stays in
                // the list and can be linked again.
                ClsPendenciasSincronizarLojasItem item = new ClsPendenciasSincronizarLojasItem(_owner, null, this.ProdutoLoja);
                if (_owner.Handler != null) _owner.Handler.OnBeforeAddOrRemoveItem(item);
                _owner.Itens.Add(item);
                if (_owner.Handler != null) _owner.Handler.OnAfterAddOrRemoveItem(item);

                // The empty status marks the row as back to having only its local product.
                this.ProdutoLoja = null;
                _status = "";
            }
            catch (Exception ex)
            {
                _erro = ex.Message;
                _status = "Erro ao desfazer relação";
            }
        }

        #endregion
    }

    /// <summary>
    /// Plain data of a product read from the store. It is also the item type of the search form
    /// interface, which is how a store product is picked for linking.
    /// </summary>
    public class ClsPendenciasSincronizarLojasItemProduto : IFrmModeloBuscaItem
    {
        public long IdProduto { get; set; }

        public string CodigoSinc { get; set; }

        public string Codigo { get; set; }

        public string Descricao { get; set; }

        public string DescricaoUnidade { get; set; }

        public string CodBarrasConcatenado { get; set; }

        /// <summary>
        /// The shallow copy via MemberwiseClone is enough because every field is a value or a
        /// string.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return (ClsPendenciasSincronizarLojasItemProduto)MemberwiseClone();
        }

        /// <summary>
        /// The store product's id identifies it within the search form.
        /// </summary>
        long IFrmModeloBuscaItem.GetId()
        {
            return IdProduto;
        }
    }
}
