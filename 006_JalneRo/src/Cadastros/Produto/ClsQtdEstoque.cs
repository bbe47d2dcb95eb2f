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

        public ClsQtdEstoque() : base(pIsArredondar: true) { }
        public ClsQtdEstoque(decimal pValor, int pNumeroCasasDecimais) : base(pValor, pNumeroCasasDecimais, pIsArredondar: true) { }

        public ClsQtdEstoque Clone() {
            // Shallow copy. Any reference-type state in the base is shared with the copy.
            return (ClsQtdEstoque)this.MemberwiseClone();
        }

    }

}
