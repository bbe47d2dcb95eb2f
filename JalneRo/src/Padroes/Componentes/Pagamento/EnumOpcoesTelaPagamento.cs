namespace JalneRo.Padroes.Componentes.Pagamento
{
    /// <summary>
    /// Painel exibido na tela de pagamento.
    /// </summary>
    public enum EnumOpcoesTelaPagamento
    {
        OpcoesIniciais,
        FormasPagamento,
        Taxas,
        TrocoSaida,
        SemValorAAcertar
    }
}
