/*
 * A fixed catalogue of process origins, each a numeric code paired with a description. The
 * constructor is private, so instances come only from Get(), which builds a fresh five-entry list
 * on every call. The two Get overloads search that list by description or by code.
 */
using System.Collections.Generic;

namespace GarriLor.NotaFiscal.ProcessoReferenciado
{
    public class ClsNotaFiscalProcessoReferenciadoOrigem
    {
        private int _codigo;
        public int Codigo
        {
            get
            {
                return _codigo;
            }
        }

        private string _descricao;
        public string Descricao
        {
            get
            {
                return _descricao;
            }
        }

        private ClsNotaFiscalProcessoReferenciadoOrigem(int pCodigo, string pDescricao)
        {
            _codigo = pCodigo;
            _descricao = pDescricao;
        }

        /// <summary>
        /// Returns a new, separate instance with the same code and description.
        /// </summary>
        public ClsNotaFiscalProcessoReferenciadoOrigem Clone()
        {
            return new ClsNotaFiscalProcessoReferenciadoOrigem(_codigo, _descricao);
        }


        /// <summary>
        /// Each call creates new objects, so callers can edit the returned list freely. The codes
        /// are not contiguous: 3 is followed by 9.
        /// </summary>
        public static List<ClsNotaFiscalProcessoReferenciadoOrigem> Get()
        {
            List<ClsNotaFiscalProcessoReferenciadoOrigem> lLista = new List<ClsNotaFiscalProcessoReferenciadoOrigem>();
            lLista.Add(new ClsNotaFiscalProcessoReferenciadoOrigem(0, "SEFAZ"));
            lLista.Add(new ClsNotaFiscalProcessoReferenciadoOrigem(1, "Justiça Federal"));
            lLista.Add(new ClsNotaFiscalProcessoReferenciadoOrigem(2, "Justiça Estadual"));
            lLista.Add(new ClsNotaFiscalProcessoReferenciadoOrigem(3, "Secex/RFB"));
            lLista.Add(new ClsNotaFiscalProcessoReferenciadoOrigem(9, "Outros"));

            return lLista;
        }

        public static ClsNotaFiscalProcessoReferenciadoOrigem Get(string pOrigem)
        {
            // Exact, case-sensitive comparison. List.Find returns null when no description
            // matches, so Get("sefaz") gives null.
            return Get().Find(delegate(ClsNotaFiscalProcessoReferenciadoOrigem pr)
            {
                return pr.Descricao == pOrigem;
            });
        }

        public static ClsNotaFiscalProcessoReferenciadoOrigem Get(int pCodigo)
        {
            // For example, Get(9) gives the "Outros" entry and Get(4) gives null. Every lookup
            // builds new objects, so two lookups of the same code never return the same reference.
            return Get().Find(delegate(ClsNotaFiscalProcessoReferenciadoOrigem pr)
            {
                return pr.Codigo == pCodigo;
            });
        }
    }
}
