/*
 * Holds one referenced process of a fiscal note: the process text, the origin it comes from and a
 * numeric id. The constructor rejects a blank process or a null origin. The Processo and Origem
 * setters accept any value afterwards, which is why DescricaoOrigem checks for a null origin.
 */
using System;

namespace GarriLor.NotaFiscal.ProcessoReferenciado
{
    public class ClsNotaFiscalProcessoReferenciado
    {
        /// <summary>
        /// Not exposed as a property: read through GetId, and changed only by derived classes
        /// through SetId.
        /// </summary>
        private long _id;

        private string _processo;
        public virtual string Processo
        {
            get
            {
                return _processo;
            }
            set
            {
                _processo = value;
            }
        }

        private ClsNotaFiscalProcessoReferenciadoOrigem _origem;
        public virtual ClsNotaFiscalProcessoReferenciadoOrigem Origem
        {
            get
            {
                return _origem;
            }
            set
            {
                _origem = value;
            }
        }

        public string DescricaoOrigem
        {
            get
            {
                // Yields an empty string instead of throwing when Origem was later set to null.
                return _origem == null ? "" : _origem.Descricao;
            }
        }

        public ClsNotaFiscalProcessoReferenciado(long pId, string pProcesso, ClsNotaFiscalProcessoReferenciadoOrigem pOrigem)
        {
            // Trimming first means a process made only of spaces, such as "   ", is rejected just
            // like null or "".
            if (pProcesso == null || pProcesso.Trim().Length == 0)
                throw new Exception("O Processo deve ser informado.");

            if (pOrigem == null)
                throw new Exception("A origem deve ser informada.");

            _id = pId;
            _processo = pProcesso;
            _origem = pOrigem;
        }

        public long GetId()
        {
            return _id;
        }

        protected void SetId(long pId)
        {
            _id = pId;
        }
    }
}
