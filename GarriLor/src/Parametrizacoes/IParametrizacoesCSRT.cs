namespace GarriLor.Parametrizacoes
{
    /// <summary>
    /// The technical responsible party's CSRT (identifier and secret) that signs infRespTec.
    /// </summary>
    public interface IParametrizacoesCSRT
    {
        long IdCsrt { get; }
        string Csrt { get; }
    }
}
