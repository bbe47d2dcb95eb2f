/*
 * Declares one service order report line: equipment, code, description, unit, quantity as text
 * rather than a number, unit and total values, kind, problems and entered description.
 */
namespace JalneRo.Comercial.OS.Impresso
{
    public interface IOSRelatorioItem
    {
        string Equipamento { get; }
        string Codigo { get; }
        string Descricao { get; }
        string Unidade { get; }
        string Quantidade { get; }
        decimal ValorUnitario { get; }
        decimal ValorTotal { get; }
        string Tipo { get; }
        string ProblemaReclamado { get; }
        string ProblemaConstatado { get; }
        string DescricaoInformada { get; }
    }
}
