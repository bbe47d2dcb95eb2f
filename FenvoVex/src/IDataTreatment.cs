namespace FenvoVex
{
    /// <summary>
    /// Objeto que grava a si mesmo no banco: inclusão, alteração a partir do objeto novo e exclusão.
    /// </summary>
    public interface IDataTreatment
    {
        void Save();

        void Update(IDataTreatment pNovoObjeto);

        void Delete();
    }
}
