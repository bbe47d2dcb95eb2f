/*
 * Holds the id and description of a batch-sale negotiation group; the id is fixed at construction
 * and readable only through GetId.
 */
namespace JalneRo.Cadastros.VendaEmLote.VendaEmLoteGrupo
{
    public class ClsVendaEmLoteNegociacaoGrupo
    {
        #region VARIÁVEIS PRIVADAS === == == = =  =  =   =    =
        private long _id;
        private string _descricao;
        #endregion === == == = =  =  =   =    =

        #region PROPRIEDADES = == == = =  =   = 
        public string Descricao { get => _descricao; set => _descricao = value; }
        #endregion == == == = =  =   = 
        /// <summary>
        /// Both values come from the caller, and there is no parameterless constructor, so every
        /// instance starts with an explicit id.
        /// </summary>
        public ClsVendaEmLoteNegociacaoGrupo(long pId, string pDescricao)
        {
            _id = pId;
            _descricao = pDescricao;
        }

        #region METODOS PUBLICOS = == == = =  =   = 
        public long GetId()
        {
            return _id;
        }
        #endregion METODOS PUBLICOS = == == = =  =   = 

        #region METODOS PRIVADOS =  = == == = =  =   =

        #endregion METODOS PRIVADOS =  = == == = =  =   =
        public void Save()
        {
            Padroes.ClsBDPostgreSQL bdPostgreSQL = Padroes.ClsBDPostgreSQL.GetInstancia();
        }
    }
}
