/*
 * Supplies fixed values for one ClsTabela variant: position 3 and one character for each digit
 * property from Zero to Nove. All ten characters differ, so no two digits share a letter.
 */
namespace Registro.Tabelas {
    internal class ClsTabelaTres : ClsTabela {
        internal override int Posicao {
            get {
                return 3;
            }
        }

        /// <summary>
        /// Changing any of these letters changes this table's mapping for every caller; keep the
        /// ten letters distinct so each digit stays identifiable.
        /// </summary>
        internal override char Zero {
            get {
                return 'H';
            }
        }

        internal override char Um {
            get {
                return 'B';
            }
        }

        internal override char Dois {
            get {
                return 'F';
            }
        }

        internal override char Tres {
            get {
                return 'E';
            }
        }

        internal override char Quatro {
            get {
                return 'A';
            }
        }

        internal override char Cinco {
            get {
                return 'C';
            }
        }

        internal override char Seis {
            get {
                return 'D';
            }
        }

        internal override char Sete {
            get {
                return 'I';
            }
        }

        internal override char Oito {
            get {
                return 'G';
            }
        }

        internal override char Nove {
            get {
                return 'J';
            }
        }
    }
}
