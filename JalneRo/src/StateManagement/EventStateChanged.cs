namespace JalneRo.StateManagement
{
    /// <summary>
    /// Carries the new state.
    /// </summary>
    public delegate void EventStateChanged(EnumState pNewState);
}
