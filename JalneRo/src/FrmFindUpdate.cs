namespace JalneRo
{
    /// <summary>
    /// Form of the updates search (ClsStatica.CarregaFormFindUpdate).
    /// </summary>
    public partial class FrmFindUpdate : JalneRo.Padroes.FrmDefault
    {
    }
}
