/*
 * All subclasses share one static DI container: InitializeBind lets a subclass register into it,
 * and Get resolves from it.
 */
namespace GarvoTro
{
    public abstract class ClsNFSeFramework
    {
        private static DI DI { get; set; } = new DI();

        public abstract void Bind(DI di);

        protected internal void InitializeBind()
        {
            Bind(DI);
        }

        protected internal static T Get<T>()
        {
            return DI.Get<T>();
        }        
    }
}
