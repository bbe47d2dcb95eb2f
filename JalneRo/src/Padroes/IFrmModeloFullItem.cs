/*
 * Item contract for form models: save, update from another item, delete, and clone.
 */
namespace JalneRo.Padroes
{
    public interface IFrmModeloFullItem
    {
        void Save();
        void Update(IFrmModeloFullItem pItem);
        void Delete();
        IFrmModeloFullItem Clone();
    }
}
