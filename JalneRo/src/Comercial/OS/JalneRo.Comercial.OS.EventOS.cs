/*
 * Handler signature that receives a service order object as its only argument.
 */
namespace JalneRo.Comercial.OS
{
    public delegate void EventOS(ClsOS pOS);
}
