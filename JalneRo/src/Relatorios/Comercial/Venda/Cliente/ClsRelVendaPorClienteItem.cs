/*
 * Holds one sale row for the sales-by-client report, built from one query row in
 * ClsRelVendaPorCliente.Get. The constructor sets each value once and getters expose them. Some
 * getters turn blanks and zeros into display text, such as the combined client and participant
 * name and an empty COO for zero.
 */
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using Npgsql;
using System;

namespace JalneRo.Relatorios.Comercial.Venda.Cliente
{
    internal class ClsRelVendaPorClienteItem : IRelVendaPorClienteItem
    {
        #region Propriedades.

        private DateTime _dataVenda;
        public DateTime DataVenda
        {
            get { return _dataVenda; }
        }

        private long _codigoVenda;
        public long CodigoVenda
        {
            get { return _codigoVenda; }
        }

        private decimal _valorTotalVenda;
        public decimal ValorTotalVenda
        {
            get { return _valorTotalVenda; }
        }

        private string _vendedor;
        public string Vendedor
        {
            get { return _vendedor; }
        }

        private string _clienteNome;
        public string ClienteNome
        {
            get { return _clienteNome != "" ? _clienteNome : ""; }
        }

        private string _participanteNome;
        public string ParticipanteNome
        {
            // Treats a whitespace-only participant name as absent and returns it as empty.
            get { return !string.IsNullOrWhiteSpace(_participanteNome) ? _participanteNome : ""; }
        }

        /// <summary>
        /// Adds the participant in parentheses only when it is not blank: client "C" with
        /// participant "P" gives "C (P)", and with no participant just "C".
        /// </summary>
        public string ClienteParticipanteNome
        {
            get {
                string display = "";
                display += ClienteNome;
                if (!string.IsNullOrWhiteSpace(ParticipanteNome))
                    display += " (" + ParticipanteNome + ")";
                return display;
            }
        }

        private ClsNegociacaoOpcaoPagamento _opcaoPagamento;
        public string OpcaoPagamentoDisplay
        {
            // Expects a payment option object to be present; Get builds one for every row, even
            // when the column is null.
            get { return _opcaoPagamento.DescricaoTela; }
        }

        private long _coo;
        public string COO
        {
            get
            {
                // Zero stands for no COO, since Get stores 0 for a null coo, so the report shows
                // an empty cell.
                if (_coo == 0)
                {
                    return "";
                }
                else
                {
                    return _coo.ToString();
                }
            }
        }

        #endregion

        #region Construtor.

        public ClsRelVendaPorClienteItem(DateTime pDataVenda, long pCodigoVenda, decimal pValorTotalVenda, string pVendedor, string pClienteNome, string pParticipanteNome,
                                         ClsNegociacaoOpcaoPagamento pOpcaoPagamento, long pCoo)
        {
            _dataVenda = pDataVenda;
            _codigoVenda = pCodigoVenda;
            _valorTotalVenda = pValorTotalVenda;
            _vendedor = pVendedor;
            _clienteNome = pClienteNome;
            _participanteNome = pParticipanteNome;
            _opcaoPagamento = pOpcaoPagamento;
            _coo = pCoo;
        }

        #endregion
    }
}
