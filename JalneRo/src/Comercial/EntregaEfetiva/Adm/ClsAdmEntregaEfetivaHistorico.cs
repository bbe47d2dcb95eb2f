/*
 * Holds one delivery record in memory: the negotiation, the sold item, the quantity delivered and
 * the delivery date, all taken by the constructor, plus an NFe reference that only its property
 * can set. It implements IDataTreatment, but Delete, Save and both Update overloads throw
 * NotSupportedException. Callers must keep these objects out of any generic save, update or delete
 * path that works through that interface.
 */
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using Npgsql;
using System;
using FenvoVex;
using static FenvoVex.ClsStatica;
using GarriLor.NFe;

namespace JalneRo.Comercial.EntregaEfetiva.Adm
{
    public class ClsAdmEntregaEfetivaHistorico : IDataTreatment
    {
        #region Atributos

        private ClsNegociacao _owner;
        private ClsNegociacaoItemVendido _item;
        private decimal _qtdEntregue;
        private GarriLor.NFe.ClsNFe _nfe;
        private DateTime _dataEntrega;

        #endregion

        #region Propriedades
        public ClsNegociacao Owner { get => _owner; set => _owner = value; }
        public ClsNegociacaoItemVendido Item { get => _item; set => _item = value; }
        public decimal QtdEntregue { get => _qtdEntregue; set => _qtdEntregue = value; }
        public ClsNFe Nfe { get => _nfe; set => _nfe = value; }
        public DateTime DataEntrega { get => _dataEntrega; set => _dataEntrega = value; }

        #endregion

        #region Construtor

        /// <summary>
        /// Nfe is not a parameter here, so it stays null until a caller assigns it through the Nfe
        /// property.
        /// </summary>
        public ClsAdmEntregaEfetivaHistorico(ClsNegociacao negociacao, ClsNegociacaoItemVendido itemVendido, decimal quantidadeEntregue, DateTime dataEntrega)
        {
            _owner = negociacao;
            _item = itemVendido;
            _qtdEntregue = quantidadeEntregue;
            _dataEntrega = dataEntrega;
        }

        #endregion

        #region IDataTreatment
        public void Delete()
        {
            throw new NotSupportedException();
        }

        public void Save()
        {
            throw new NotSupportedException();
        }

        public void Update(JalneRo.Padroes.IFrmModeloFullItem pItem)
        {
            throw new NotSupportedException();
        }

        public void Update(IDataTreatment pNovoObjeto)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
