namespace FenvoVex
{
    /// <summary>
    /// Método que recebe um texto (usado com Invoke para atualizar a tela pela thread dela).
    /// </summary>
    public delegate void EventText(string pTexto);
}
