/*
 * Keeps one product's photo list, loads it from the database on the caller's thread or on a
 * background thread, and writes it back. Loading replaces the list with
 * ClsProdutoFoto.GetByProduto, sets the loaded flag, then raises OnFotoCarregada. Sincronizar
 * clears the product's iMarket image path, deletes stored photos that are absent from the list,
 * and upserts the ones in it.
 */
using JalneRo.Padroes;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace JalneRo.Cadastros.Produto
{
    public class ClsProdutoFotoManager
    {
        #region Atributos

        private ClsProduto _produto;
        /// <summary>
        /// Backing delegate for OnFotoCarregada, also used by CarregarFotoAsync to attach its
        /// one-shot callbacks.
        /// </summary>
        private Action _onFotoCarregada;

        private Thread _threadCarregarFoto;

        #endregion

        #region Construtors

        public ClsProdutoFotoManager(ClsProduto pProduto)
        {
            if (pProduto == null)
                throw new ArgumentNullException(nameof(pProduto));

            _produto = pProduto;
        }

        #endregion

        #region Propriedades

        private List<ClsProdutoFoto> _produtoFotos = new List<ClsProdutoFoto>();
        private bool _temFotoCarregada = false;

        public bool TemFotoCarregada => _temFotoCarregada;

        public event Action OnFotoCarregada
        {
            add { if (_onFotoCarregada == null) _onFotoCarregada = value; else _onFotoCarregada += value; }
            remove { if (_onFotoCarregada != null) _onFotoCarregada -= value; }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Each photo is cloned against the new product and the loaded flag is copied; event
        /// subscribers and any running load thread stay with this instance.
        /// </summary>
        public ClsProdutoFotoManager Clone(ClsProduto pProduto)
        {
            ClsProdutoFotoManager fotoManager = new ClsProdutoFotoManager(pProduto);
            _produtoFotos.ForEach(it => fotoManager._produtoFotos.Add(it.Clone(pProduto)));
            fotoManager._temFotoCarregada = _temFotoCarregada;

            return fotoManager;
        }

        /// <summary>
        /// Returns the stored list itself, so edits made by callers are what Sincronizar later
        /// persists.
        /// </summary>
        public List<ClsProdutoFoto> GetProdutoFotos()
            => _produtoFotos;

        public void CarregarFotoAsync(Action pOnFotoCarregada = null)
        {
            if (_threadCarregarFoto != null && _threadCarregarFoto.IsAlive)
                throw new Exception("A foto do produto já está sendo carregada.");

            // The wrapper removes itself after its first call, so the callback runs for this load
            // only and not on later ones.
            if (pOnFotoCarregada != null)
            {
                Action notificarFotoCarregada = null;
                notificarFotoCarregada = () =>
                {
                    pOnFotoCarregada();
                    _onFotoCarregada -= notificarFotoCarregada;
                };

                _onFotoCarregada += notificarFotoCarregada;
            }

            _threadCarregarFoto = new Thread(CarregarFoto);
            _threadCarregarFoto.Start();
        }

        public void CarregarFoto()
        {
            try
            {
                _produtoFotos = ClsProdutoFoto.GetByProduto(_produto);
                _temFotoCarregada = true;

                // Runs on whichever thread called CarregarFoto, so with CarregarFotoAsync the
                // handlers run on the background thread.
                _onFotoCarregada?.Invoke();
            }
            catch (ThreadAbortException)
            {
            }
        }

        public void AbortarCarregamentoFotoAsync()
        {
            if (_threadCarregarFoto != null && _threadCarregarFoto.IsAlive)
            {
                // The resulting ThreadAbortException is swallowed in CarregarFoto, so an abort
                // before the invoke leaves the flag and event untouched.
                _threadCarregarFoto.Abort();
            }
        }

        public void Sincronizar(NpgsqlConnection connection, ClsProduto produtoOld)
        {
            // With photo ids 3 and 7 the delete keeps those two rows; with an empty list every
            // photo row of the product is removed.
            var commandText = @"
                UPDATE produto
                    SET
                        caminho_imagem_imarket = NULL
                    WHERE
                        id_produto = @id_produto;

                DELETE FROM 
                    produto_foto
                WHERE 
                    id_produto = @id_produto
                    " + (_produtoFotos.Any() ? "AND id_produto_foto NOT IN (" + string.Join(", ", _produtoFotos.Select(it => it.GetId().ToString())) + ")" : "") + @";
                ";
            var command = new NpgsqlCommand(commandText, connection);
            // The old product's id is used when given, so the rows are matched under the previous
            // id.
            command.Parameters.AddWithValue("@id_produto", produtoOld?.GetId() ?? _produto.GetId());

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            _produtoFotos.ForEach(it => it.Upsert(connection, produtoOld));
        }

        #endregion


    }
}
