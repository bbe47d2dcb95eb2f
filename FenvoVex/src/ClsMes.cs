/*
 * Represents a month as an EnumMesDoAno value fixed at construction. It accepts either the enum or
 * its number from 1 to 12, and gets the text description from ClsStatica.ClsEnums.
 */
using System;

namespace FenvoVex
{
    public class ClsMes
    {
        public String DescricaoMes
        {
            get
            {
                return ClsStatica.ClsEnums.ObterDescricao(_mes);
            }
        }

        /// <summary>
        /// Maps 1 to Janeiro through 12 to Dezembro; any other number, such as 0 or 13, throws an
        /// Exception whose message includes that value.
        /// </summary>
        public static EnumMesDoAno CarregarMesDoAno(Int32 pMes)
        {
            switch (pMes)
            {
                case 1:
                    return EnumMesDoAno.Janeiro;
                case 2:
                    return EnumMesDoAno.Fevereiro;
                case 3:
                    return EnumMesDoAno.Marco;
                case 4:
                    return EnumMesDoAno.Abril;
                case 5:
                    return EnumMesDoAno.Maio;
                case 6:
                    return EnumMesDoAno.Junho;
                case 7:
                    return EnumMesDoAno.Julho;
                case 8:
                    return EnumMesDoAno.Agosto;
                case 9:
                    return EnumMesDoAno.Setembro;
                case 10:
                    return EnumMesDoAno.Outubro;
                case 11:
                    return EnumMesDoAno.Novembro;
                case 12:
                    return EnumMesDoAno.Dezembro;
                default:
                    throw new Exception("Mês não identificado." + "\nValor: " + pMes);
            }
        }

        public ClsMes(EnumMesDoAno pMes)
        {
            this._mes = pMes;
        }

        /// <summary>
        /// An out-of-range number throws here, so no instance is created.
        /// </summary>
        public ClsMes(Int32 pMes)
        {
            this._mes = CarregarMesDoAno(pMes);
        }

        private EnumMesDoAno _mes;
        /// <summary>
        /// Read-only: the month cannot change after construction.
        /// </summary>
        public EnumMesDoAno Mes
        {
            get { return _mes; }
        }
    }
}
