namespace JalneRo.Padroes.ThreadManagement.PilhaThread
{
    /// <summary>
    /// The work a ClsPilhaThread runs.
    /// </summary>
    public delegate void EventMetodoPilhaThread();
}
