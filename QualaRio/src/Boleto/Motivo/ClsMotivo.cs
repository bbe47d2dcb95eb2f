/*
 * Holds a required code string and builds a "code - description" text from the description each
 * subclass supplies.
 */
namespace QualaRio.Boleto.Motivo {
    public abstract class ClsMotivo {
        private readonly string _codigo;

        public abstract string Descricao { get; }

        public string Codigo { get { return _codigo; } }
        /// <summary>
        /// Yields an empty string when a subclass returns a null description.
        /// </summary>
        public string CodigoDescricao { get { return Descricao != null ? _codigo + " - " + Descricao : ""; } }

        public ClsMotivo(string pCodigo) {
            if (pCodigo == null) throw new System.Exception("Código não informado.");
            _codigo = pCodigo;
        }
    }
}
