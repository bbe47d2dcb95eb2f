namespace Registro.Tabelas {
    /// <summary>
    /// Substitution table: each digit 0–9 maps to a distinct letter among A–J; Posicao tells which
    /// table it is.
    /// </summary>
    internal abstract class ClsTabela {
        internal abstract int Posicao { get; }
        internal abstract char Zero { get; }
        internal abstract char Um { get; }
        internal abstract char Dois { get; }
        internal abstract char Tres { get; }
        internal abstract char Quatro { get; }
        internal abstract char Cinco { get; }
        internal abstract char Seis { get; }
        internal abstract char Sete { get; }
        internal abstract char Oito { get; }
        internal abstract char Nove { get; }

        /// <summary>
        /// The digit the letter stands for in this table.
        /// </summary>
        internal int GetNumero(char pLetra) {
            char[] letras = { Zero, Um, Dois, Tres, Quatro, Cinco, Seis, Sete, Oito, Nove };
            int numero = System.Array.IndexOf(letras, char.ToUpper(pLetra));
            if (numero < 0) {
                throw new System.ArgumentException("Letra fora da tabela " + Posicao + ": " + pLetra);
            }
            return numero;
        }
    }
}
