/*
 * Callback signature that receives one path string and returns nothing.
 */
namespace JalneRo.Relatorios.Fiscal.Sintegra
{
    public delegate void EventSintegraArquivoSalvo(string pPath);
}
