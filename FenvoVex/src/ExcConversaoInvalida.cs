using System;

namespace FenvoVex
{
    /// <summary>
    /// Texto que não pôde ser convertido para o tipo do campo (ClsStatica.Converter).
    /// </summary>
    public class ExcConversaoInvalida : Exception
    {
        public ExcConversaoInvalida(string pMessage) : base(pMessage)
        {
        }
    }
}
