namespace JalneRo.Relatorios.Fiscal.Sped
{
}
