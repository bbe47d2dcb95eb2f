/*
 * Carries one referenced document's fields under the record's own field names, mostly as text.
 * Only the subseries is kept as a nullable number and is turned into text when read.
 */
using System;

namespace JalneRo.Relatorios.Fiscal.Sped.Registros
{
    /// <summary>
    /// Registro C113: documento fiscal referenciado.
    /// </summary>
    public class ClsRegistroC113
    {
        private int? _sub;

        public string IND_OPER { get; }
        public string IND_EMIT { get; }
        public string COD_PART { get; }
        public string COD_MOD { get; }
        public string SER { get; }
        /// <summary>
        /// Null when no subseries was given; a subseries of 3 reads as "3".
        /// </summary>
        public string SUB => _sub?.ToString();
        public int NUM_DOC { get; }
        public DateTime DT_DOC { get; }
        public string CHV_DOCe { get; }

        public ClsRegistroC113(string pIndOper, string pIndEmit, string pCodPart, string pCodMod, string pSer, int? pSub, int pNumDoc, DateTime pDtDoc, string pChvDocE)
        {
            IND_OPER = pIndOper;
            IND_EMIT = pIndEmit;
            COD_PART = pCodPart;
            COD_MOD = pCodMod;
            SER = pSer;
            _sub = pSub;
            NUM_DOC = pNumDoc;
            DT_DOC = pDtDoc;
            CHV_DOCe = pChvDocE;
        }
    }
}
