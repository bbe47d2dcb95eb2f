/*
 * Declares one service order equipment: identifier, reported problem, problem found, and notes.
 */
namespace JalneRo.Comercial.OS.Impresso
{
    public interface IOSEquipamento
    {
        string EquipamentoIdentificador { get; }
        string ProblemaReclamado { get; }
        string ProblemaConstatado { get; }
        string Obs { get; }
    }
}
