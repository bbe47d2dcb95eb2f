namespace JalneRo.Padroes.Componentes.Pagamento
{
    /// <summary>
    /// Forma em que o troco (ou a saida de valor) e devolvido ao cliente; gravada como inteiro em
    /// forma_pagamento_troco_saida.
    /// </summary>
    public enum EnumFormaPagamentoTrocoSaida
    {
        Dinheiro = 0,
        Cheque = 1,
        Cartao = 2,
        NotaPromissoria = 3,
        Pix = 4
    }
}
