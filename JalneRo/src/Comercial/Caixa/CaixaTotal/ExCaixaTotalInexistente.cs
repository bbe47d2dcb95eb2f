using System;

namespace JalneRo.Comercial.Caixa.CaixaTotal
{
    /// <summary>
    /// No closed cash-register period exists for the date and station asked for.
    /// </summary>
    public class ExCaixaTotalInexistente : Exception
    {
        public ExCaixaTotalInexistente() : base("Não existe fechamento de caixa para o período.") { }
    }
}
