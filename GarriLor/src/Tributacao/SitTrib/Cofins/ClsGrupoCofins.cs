using GarriLor.NFe.XML.nfe;

namespace GarriLor.Tributacao.SitTrib.Cofins
{
    /// <summary>
    /// Classe que representa um grupo do Cofins.
    /// </summary>
    public class ClsGrupoCofins
    {
        #region Atributos

        /// <summary>
        /// Tipo do grupo.
        /// </summary>
        private EnumGrupoCofins _tipo = EnumGrupoCofins.CofinsAliq;

        /// <summary>
        /// Grupo 1
        /// </summary>
        private TNFeInfNFeDetImpostoCOFINSCOFINSAliqCST _cofinsAliqCST;

        /// <summary>
        /// Grupo 2
        /// </summary>
        private TNFeInfNFeDetImpostoCOFINSCOFINSQtdeCST _cofinsQtdCST;

        /// <summary>
        /// Grupo 3
        /// </summary>
        private TNFeInfNFeDetImpostoCOFINSCOFINSNTCST _cofinsNTCST;

        /// <summary>
        /// Grupo 4
        /// </summary>
        private TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST _cofinsOutrosCST;
        #endregion

        #region Construtores

        /// <summary>
        /// Grupo 1
        /// </summary>
        public ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSAliqCST pCofinsAliqCST)
        {
            // Exactly one group field is set per instance and the rest stay at their defaults;
            // Tipo tells the caller which property to read.
            _cofinsAliqCST = pCofinsAliqCST;
            _tipo = EnumGrupoCofins.CofinsAliq;
        }

        /// <summary>
        /// Grupo 2
        /// </summary>
        public ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSQtdeCST pCofinsQtdCST)
        {
            _cofinsQtdCST = pCofinsQtdCST;
            _tipo = EnumGrupoCofins.CofinsQtde;
        }

        /// <summary>
        /// Grupo 3
        /// </summary>
        public ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSNTCST pCofinsNTCST)
        {
            _cofinsNTCST = pCofinsNTCST;
            _tipo = EnumGrupoCofins.CofinsNT;
        }

        /// <summary>
        /// Grupo 4
        /// </summary>
        public ClsGrupoCofins(TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST pCofinsOutrosCST)
        {
            _cofinsOutrosCST = pCofinsOutrosCST;
            _tipo = EnumGrupoCofins.CofinsOutr;
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Tipo do grupo.
        /// </summary>
        public EnumGrupoCofins Tipo
        {
            // Read this before reading the group properties; it names the only one that was set.
            get { return _tipo; }
        }

        /// <summary>
        /// Grupo 1
        /// </summary>
        public TNFeInfNFeDetImpostoCOFINSCOFINSAliqCST CofinsAliqCST
        {
            // Holds the code only when Tipo is CofinsAliq.
            get { return _cofinsAliqCST; }
        }

        /// <summary>
        /// Grupo 2
        /// </summary>
        public TNFeInfNFeDetImpostoCOFINSCOFINSQtdeCST CofinsQtdCST
        {
            // Holds the code only when Tipo is CofinsQtde.
            get { return _cofinsQtdCST; }
        }

        /// <summary>
        /// Grupo 3
        /// </summary>
        public TNFeInfNFeDetImpostoCOFINSCOFINSNTCST CofinsNTCST
        {
            // Holds the code only when Tipo is CofinsNT.
            get { return _cofinsNTCST; }
        }

        /// <summary>
        /// Grupo 4
        /// </summary>
        public TNFeInfNFeDetImpostoCOFINSCOFINSOutrCST CofinsOutrosCST
        {
            // Holds the code only when Tipo is CofinsOutr.
            get { return _cofinsOutrosCST; }
        }


        #endregion
    }
}
