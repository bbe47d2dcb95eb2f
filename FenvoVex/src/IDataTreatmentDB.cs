namespace FenvoVex
{
    /// <summary>
    /// Como o IDataTreatment, mas gravando pela conexão/transação informada (IFenvoVexDB); sem
    /// ela, o objeto usa a conexão padrão.
    /// </summary>
    public interface IDataTreatmentDB
    {
        void Save(IFenvoVexDB database = null);

        void Update(IDataTreatmentDB pNovoObjeto, IFenvoVexDB database = null);

        void Delete(IFenvoVexDB database = null);
    }
}
