/*
 * Holds the Z reductions that ClsECFReducaoZ.GetRZNaoRegistradas returns for a period. Filtrar
 * loads them and records the period; after that, ECFs lists the distinct ECF objects and
 * GetReducoesZNaoRegistradasByECF picks one ECF's reductions.
 */
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using System.Data;
using FenvoVex;
using ImpressoraFiscalFramework.ECF.ReducaoZ;

namespace ImpressoraFiscalFramework.ECF.ReducaoZNaoRegistrada
{
    public class ClsReducaoZNaoRegistrada
    {
        private ClsPeriodo _periodo;
        private List<ClsECFReducaoZ> _reducoesZNaoRegistradas;

        public ClsPeriodo Periodo
        {
            get
            {
                return _periodo;
            }
            set
            {
                _periodo = value;
            }
        }
        public List<ClsECFReducaoZ> ReducoesZNaoRegistradas
        {
            get
            {
                return _reducoesZNaoRegistradas;
            }
            set
            {
                _reducoesZNaoRegistradas = value;
            }
        }
        public List<ClsECF> ECFs
        {
            get
            {
                // Groups by the object GetECF returns, so entries are distinct by that type's
                // equality. It throws while the list is still null, before Filtrar or the setter
                // has run.
                return _reducoesZNaoRegistradas.GroupBy(rz => rz.GetECF()).Select(it => it.Key).ToList();
            }
        }
        public ClsReducaoZNaoRegistrada()
        {
        }
        public List<ClsECFReducaoZ> GetReducoesZNaoRegistradasByECF(ClsECF pECF)
        {
            // Matches by GetId rather than by reference, so a ClsECF obtained elsewhere with the
            // same id still finds its reductions.
            return ReducoesZNaoRegistradas.FindAll(rz => rz.GetECF().GetId() == pECF.GetId());
        }
        public void Filtrar(NpgsqlConnection pConnection, ClsPeriodo pPeriodo)
        {
            _periodo = pPeriodo;
            // Replaces the whole list on each call rather than adding to it.
            _reducoesZNaoRegistradas = ClsECFReducaoZ.GetRZNaoRegistradas(pConnection,pPeriodo);
        }
    }
}
