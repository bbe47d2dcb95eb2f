namespace FenvoVex.Componentes.Behaviors.Validacao.IE
{
    /// <summary>
    /// Unidades da federação, cada uma com a sua regra de inscrição estadual.
    /// </summary>
    public enum UF
    {
        AC, AL, AM, AP, BA, CE, DF, ES, GO, MA, MG, MS, MT, PA, PB, PE, PI, PR, RJ, RN, RO, RR, RS, SC, SE, SP, TO
    }

    public static class ClsUF
    {
        public static string Sigla(this UF pUF)
        {
            return pUF.ToString();
        }
    }
}
