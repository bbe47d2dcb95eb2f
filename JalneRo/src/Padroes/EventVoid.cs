/*
 * Callback with no parameters and no return value, for plain notifications.
 */
namespace JalneRo.Padroes
{
    public delegate void EventVoid();
}
