using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using GarriLor;
using GarriLor.NFe;
using System.Data.Common;

namespace JalneRo.Cadastros.Produto {
    /// <summary>
    /// Stock quantity whose value is always rounded to its number of decimal places.
    /// </summary>
    public class ClsQtdEstoque : ClsDecimal {

        // (006 build) FenvoVex.ClsDecimal has no pIsArredondar; rounding on read is its default
        // (naoPerderDecimais = false).
        public ClsQtdEstoque() : base(naoPerderDecimais: false) { }
        public ClsQtdEstoque(decimal pValor, int pNumeroCasasDecimais) : base(pValor, pNumeroCasasDecimais, naoPerderDecimais: false) { }

        public ClsQtdEstoque Clone() {
            // Shallow copy. Any reference-type state in the base is shared with the copy.
            return (ClsQtdEstoque)this.MemberwiseClone();
        }

    }

}
