/*
 * Lists the ways to start a new entry note; the type's default value is ImportarXML.
 */
using System.Windows.Forms;

namespace JalneRo.Estoque.NotaEntrada
{
    public enum EnumOpcoesNovaNotaEntrada
    {
        ImportarXML,
        Manualmente,
        Indefinido
    }
}
