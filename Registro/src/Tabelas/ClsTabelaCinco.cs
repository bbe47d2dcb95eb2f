namespace Registro.Tabelas {
    /// <summary>
    /// Substitution table at position 5: each digit 0–9 maps to a distinct letter among A–J.
    /// Letters must stay unique within the table so an encoded letter maps back to a single digit.
    /// </summary>
    internal class ClsTabelaCinco : ClsTabela {
        internal override int Posicao {
            get {
                return 5;
            }
        }

        internal override char Zero {
            get {
                return 'C';
            }
        }

        internal override char Um {
            get {
                return 'G';
            }
        }

        internal override char Dois {
            get {
                return 'A';
            }
        }

        internal override char Tres {
            get {
                return 'J';
            }
        }

        internal override char Quatro {
            get {
                return 'E';
            }
        }

        internal override char Cinco {
            get {
                return 'I';
            }
        }

        internal override char Seis {
            get {
                return 'B';
            }
        }

        internal override char Sete {
            get {
                return 'H';
            }
        }

        internal override char Oito {
            get {
                return 'D';
            }
        }

        internal override char Nove {
            get {
                return 'F';
            }
        }
    }
}
