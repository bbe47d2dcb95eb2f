/*
 * Holds one contribuinte observation as a field name and text plus an id, and refuses to be built
 * with either text empty.
 */
namespace GarriLor.NotaFiscal.ObsContribuinte
{
    public class ClsNotaFiscalObsContribuinte
    {
        private long _id;
        private string _campo;
        private string _obs;

        public virtual string Campo
        {
            get { return _campo; }
            set { _campo = value; }
        }
        public virtual string Obs
        {
            get { return _obs; }
            set { _obs = value; }
        }

        public ClsNotaFiscalObsContribuinte(long pId, string pCampo, string pObs)
        {
            // Whitespace counts as empty: "  " trims to length 0 and throws. Non-empty values are
            // stored untrimmed.
            if (pCampo == null || pCampo.Trim().Length == 0)
                throw new System.Exception("O Campo deve ser informado.");

            if (pObs == null || pObs.Trim().Length == 0)
                throw new System.Exception("A Observação deve ser informada.");

            _id = pId;
            _campo  = pCampo;
            _obs    = pObs;
        }

        public long GetId()
        {
            return _id;
        }
        /// <summary>
        /// Protected, so only derived types can reassign the id set in the constructor.
        /// </summary>
        protected void SetId(long pId)
        {
            this._id = pId;
        }
    }
}
