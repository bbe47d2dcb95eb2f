/*
 * Wraps the items a client still holds under conditional orders so a user can enter how much of
 * each to return or sell, and turns the entered returns into a return document.
 * ClsAdmPedidosCondicionaisItem pairs one ClsPedidoCondicionalItem with two editable quantities
 * and passes the item's and its owning order's data through for display. ClsAdmPedidosCondicionais
 * keeps the selected client and the pending-item list: BuscarItensPendentes fills the list for
 * that client, changing to another client empties it, and GerarRetorno reads the quantities
 * entered afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.PedidoCondicional.Retorno;
using JalneRo.Padroes;
using FenvoVex;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.PedidoCondicional.Adm
{
    /// <summary>
    /// One editable row per pending item; read-only values come from the wrapped item or its owner
    /// on each access.
    /// </summary>
    public class ClsAdmPedidosCondicionaisItem
    {
        #region atributos

        private ClsPedidoCondicionalItem _itemPedidoCondicional;

        /// <summary>
        /// Both quantities are stored as ClsDecimal built with the product's NumeroCasasDecimais,
        /// so values assigned through the properties keep the product's precision.
        /// </summary>
        private ClsDecimal _qtdRetornar;
        private ClsDecimal _qtdVender;

        #endregion atributos

        #region propriedades

        public decimal QtdRetornar { get => _qtdRetornar.Valor; set => _qtdRetornar.Valor = value; }
        public decimal QtdVender { get => _qtdVender.Valor; set => _qtdVender.Valor = value; }
        /// <summary>
        /// Quantity left with the client after this settlement, e.g. QtdNoCliente 10, QtdRetornar 3
        /// and QtdVender 2 give 5.
        /// </summary>
        public decimal QtdSaldo
        {
            get
            {
                return this.QtdNoCliente - (this.QtdRetornar + this.QtdVender); ;
            }
        }
        public decimal QtdCondicional
        {
            get
            {
                return this._itemPedidoCondicional.QtdCondicional;
            }
        }
        public decimal QtdNoCliente
        {
            get
            {
                return this._itemPedidoCondicional.QtdNoCliente;
            }
        }
        public String CodigoProduto
        {
            get
            {
                return this._itemPedidoCondicional.CodigoProduto;
            }
        }
        public String DescricaoProduto
        {
            get
            {
                return this._itemPedidoCondicional.DescricaoProduto;
            }
        }
        public String DescricaoUnidadeProduto
        {
            get
            {
                return this._itemPedidoCondicional.DescricaoUnidadeProduto;
            }
        }

        /// <summary>
        /// This and the following order-level properties call GetOwner() on every read, so each row
        /// shows the current state of its parent order.
        /// </summary>
        public String VendedorDisplayPedidoCondicional
        {
            get
            {
                return this._itemPedidoCondicional.GetOwner().VendedorDisplay;
            }
        }

        public long CodigoPedidoCondicional
        {
            get
            {
                return this._itemPedidoCondicional.GetOwner().Codigo;
            }
        }
        public DateTime DataHoraPedidoCondicional
        {
            get
            {
                return this._itemPedidoCondicional.GetOwner().DataHora;
            }
        }
        public String DataPrazoAcertoDisplayPedidoCondicional
        {
            get
            {
                return this._itemPedidoCondicional.GetOwner().DataPrazoAcertoDisplay;
            }
        }

        public String StatusDisplayPedidoCondicional
        {
            get
            {
                return this._itemPedidoCondicional.GetOwner().StatusDisplay;
            }
        }

        #endregion

        #region construtores

        public ClsAdmPedidosCondicionaisItem(ClsPedidoCondicionalItem pItemPedidoCondicional)
        {
            this._itemPedidoCondicional = pItemPedidoCondicional;
            // Both quantities start at zero, so a freshly loaded row contributes nothing to a
            // return until the user enters a value.
            this._qtdRetornar = new ClsDecimal(0, pItemPedidoCondicional.GetProduto().NumeroCasasDecimais);
            this._qtdVender = new ClsDecimal(0, pItemPedidoCondicional.GetProduto().NumeroCasasDecimais);
        }

        #endregion

        #region getters

        public ClsPedidoCondicionalItem GetItemPedidoCondicional()
        {
            return _itemPedidoCondicional;
        }

        #endregion

    }

    public class ClsAdmPedidosCondicionais
    {
        #region atributos


        private ClsCliente _cliente;

        #endregion

        #region propriedades

        public ClsCliente Cliente
        {
            get
            {
                return this._cliente;
            }
            set
            {
                // Clears the list when a client is set from nothing, removed, or replaced by one
                // with a different GetId(); setting the same client again, or null over null,
                // keeps the rows and their entered quantities.
                if (this._cliente == null && value != null ||
                   this._cliente != null && value == null ||
                   this._cliente != null && value != null && this._cliente.GetId() != value.GetId())
                {
                    // Goes through the ItensPendentes property, so it empties whichever list that
                    // property currently holds.
                    this.ItensPendentes.Clear();
                }

                this._cliente = value;
            }
        }

        public String ClienteDisplay
        {
            get
            {
                return this._cliente == null ? "" : this._cliente.CodigoNome;
            }
        }


        public List<ClsAdmPedidosCondicionaisItem> ItensPendentes
        {
            get
            {
                return _itensPendentes;
            }
            set
            {
                _itensPendentes = value;
            }
        }
        private List<ClsAdmPedidosCondicionaisItem> _itensPendentes = new List<ClsAdmPedidosCondicionaisItem>();

        #endregion propriedades

        #region construtores

        public ClsAdmPedidosCondicionais()
        {
        }

        #endregion construtores

        #region metodos

        /// <summary>
        /// Needs a client, or it throws with a message asking to select one.
        /// </summary>
        public void BuscarItensPendentes()
        {
            if (this.Cliente == null)
                throw new Exception("Selecione o cliente.");

            // Every call rebuilds the rows, discarding any quantities entered before.
            this._itensPendentes.Clear();

            // Rows are ordered by product description; each new wrapper starts with zero return
            // and sell quantities.
            foreach (ClsPedidoCondicionalItem itemPedidoCondicional in ClsPedidoCondicionalItem.Get(this.Cliente, true).OrderBy(it => it.DescricaoProduto))
                this._itensPendentes.Add(new ClsAdmPedidosCondicionaisItem(itemPedidoCondicional));
        }

        /// <summary>
        /// Builds a return for the current user and client from the pending rows; with no row above
        /// zero the return has no items.
        /// </summary>
        public ClsRetornoPedidosCondicionaisFull GerarRetorno()
        {
            ClsRetornoPedidosCondicionaisFull retornoFull = new ClsRetornoPedidosCondicionaisFull();
            retornoFull.Usuario = ClsConfig.Usuario;
            retornoFull.Cliente = this.Cliente;

            foreach (ClsAdmPedidosCondicionaisItem itemAdm in this.ItensPendentes)
            {
                // Only the return quantity is carried over; QtdVender is not read here.
                if (itemAdm.QtdRetornar > 0)
                {
                    // Each return item gets 0 as its first argument, this return as its parent,
                    // the original item, and the quantity rebuilt at the product's precision.
                    retornoFull.Itens.Add(new ClsRetornoPedidosCondicionaisItem(
                                        0,
                                        retornoFull,
                                        itemAdm.GetItemPedidoCondicional(),
                                        new ClsDecimal(itemAdm.QtdRetornar, itemAdm.GetItemPedidoCondicional().GetProduto().NumeroCasasDecimais)));
                }
            }

            return retornoFull;
        }

        #endregion metodos
    }
}
