/*
 * Plain holder that pairs a sequence of payment-method contracts with an IdEntregador Guid. Unlike
 * the other contracts here, it carries no DataContract or DataMember attributes.
 */
using System;
using System.Collections.Generic;

namespace JalneRo.AppEntregador.DataContracts
{
    public class ClsAppEntregadorFinalizacaoContract
    {
        public IEnumerable<ClsFormaPagamentoAppEntregadorContract> Data { get; set; }
        public Guid IdEntregador { get; set; }

        /// <summary>
        /// Stores the caller's list reference as given, exposed only as IEnumerable, and accepts
        /// null without checking.
        /// </summary>
        public ClsAppEntregadorFinalizacaoContract(List<ClsFormaPagamentoAppEntregadorContract> data, Guid idEntregador)
        {
            this.Data = data;
            this.IdEntregador = idEntregador;
        }
    }
}
