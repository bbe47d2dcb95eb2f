namespace JalneRo.Padroes.Componentes.Pagamento
{
    /// <summary>
    /// Formas de pagamento de uma parcela (gravadas como inteiro em forma_pagamento). Os nomes,
    /// com "_" lido como espaco, sao comparados com o texto das plataformas de venda.
    /// </summary>
    public enum EnumFormasPagamento
    {
        Indefinida = 0,
        Dinheiro = 1,
        Cheque = 2,
        Cartao = 3,
        Nota_Promissoria = 4,
        Boleto = 5,
        Pix = 6,
        Outros = 7,
        // a Tray order's payment, received in the online store: an "other" payment wherever the
        // installments are handled (immediate, listed and summed as Outros)
        ContaCorrenteTray = Outros
    }
}
