namespace GarriLor.Padroes
{
    /// <summary>
    /// An entity that FrmModeloFull can create, save, update from an edited copy and delete.
    /// </summary>
    public interface IFrmModeloFullItem
    {
        void Save();
        void Update(IFrmModeloFullItem pItem);
        void Delete();
        IFrmModeloFullItem Clone();
    }
}
