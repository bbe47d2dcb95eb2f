/*
 * Holds one selectable menu entry: a numeric code, a description and an optional short value, plus
 * a display text built from code and description.
 */
namespace JalneRo.TEF.Scope
{
    public class ClsScopeMenuItem
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// For code 3 and description "Debito" this yields "3 - Debito".
        /// </summary>
        public string Display => string.Format("{0} - {1}", Codigo, Descricao);
        public short? ValorTef { get; set; }

        public ClsScopeMenuItem(int codigo, string descricao) : this(codigo, descricao, null) { }

        public ClsScopeMenuItem(int codigo, string descricao, short? valorTef)
        {
            Codigo = codigo;
            Descricao = descricao;
            ValorTef = valorTef;
        }
    }
}
