using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalneRo.Cadastros.Cliente;
using JalneRo.OrdemPagamento;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    /// <summary>
    /// What a payment (ClsPagamento) needs from the record it pays, e.g. a service
    /// (ClsAtendimentoFull): the total, the items that can be paid, the customer and the column
    /// that links the payment rows to it.
    /// </summary>
    public interface IPagamentoOwner
    {
        long GetId();
        decimal ValorTotalAPagar { get; }
        IEnumerable<IPagamentoOwnerItem> Itens { get; }
        /// <summary>
        /// Column of the pagamento table holding the owner's id.
        /// </summary>
        string NomeColunaId { get; }
        /// <summary>
        /// Columns of pagamento_produto that can hold the id of a paid item.
        /// </summary>
        List<string> NomesColunasIdItem { get; }
        bool Delivery { get; }
        string TipoVenda { get; set; }
        ICliente Cliente { get; }
        void SetCliente(ICliente pCliente);
        void LimparCliente();
        IPagamentoFrmClienteCadastrado GetFrmClienteCadastrado();
        ClsOrdemPagamento OrdemPagamento { get; set; }
    }

    /// <summary>
    /// The window a payment opens to show or change the registered customer of its owner.
    /// </summary>
    public interface IPagamentoFrmClienteCadastrado
    {
        event EventHandler btnConfirmarClick_User;
        event Action OnDeixarSemCliente;
        event Action OnSelecionarOutroCliente;
        DialogResult ShowDialog(IWin32Window owner);
    }
}
