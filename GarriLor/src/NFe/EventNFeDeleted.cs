/*
 * Declares an internal class with no fields or behavior beyond an empty constructor.
 */
namespace GarriLor.NFe
{
    class EventNFeDeleted
    {
        public EventNFeDeleted()
        {
        }
    }
}
