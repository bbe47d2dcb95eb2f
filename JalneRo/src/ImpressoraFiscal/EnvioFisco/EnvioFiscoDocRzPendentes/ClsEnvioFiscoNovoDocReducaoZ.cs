/*
 * Filtrar loads, for a period, the Z reductions the query returns as pending and derives the
 * distinct ECFs from them. GetReducoesZReducoesZPendentesByECF then picks one ECF's reductions
 * from that cached list. Both lists start empty and are replaced together on each Filtrar, so the
 * per-ECF lookup reflects the last filter.
 */
using FenvoVex;
using ImpressoraFiscalFramework.ECF;
using ImpressoraFiscalFramework.ECF.ReducaoZ;
using Npgsql;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.ImpressoraFiscal.EnvioFisco.EnvioFiscoDocRzPendentes
{
    /// <summary>
    /// Reducoes Z do periodo que ainda nao tem documento de envio ao fisco, e as impressoras que
    /// as emitiram.
    /// </summary>
    public class ClsEnvioFiscoNovoDocReducaoZ
    {
        public ClsPeriodo Periodo { get; private set; }

        public List<ClsECFReducaoZ> ReducoesZPendentes { get; private set; } = new List<ClsECFReducaoZ>();

        public List<ClsECF> ECFs { get; private set; } = new List<ClsECF>();

        public void Filtrar(NpgsqlConnection pConnection, ClsPeriodo pPeriodo)
        {
            Periodo = pPeriodo;
            ReducoesZPendentes = ClsECFReducaoZ.Get(pConnection, pPeriodo, null, false, true);
            // Deduplicates by GetId and keeps the first occurrence, so ECFs follow the order in
            // which each first appears; for example, reductions from ECFs 2, 1, 2 give [2, 1].
            ECFs = ReducoesZPendentes
                .Select(it => it.GetECF())
                .GroupBy(it => it.GetId())
                .Select(it => it.First())
                .ToList();
        }

        public List<ClsECFReducaoZ> GetReducoesZReducoesZPendentesByECF(ClsECF pECF)
        {
            // A null ECF yields a new empty list instead of throwing.
            if (pECF == null) return new List<ClsECFReducaoZ>();
            return ReducoesZPendentes.FindAll(it => it.GetECF().GetId() == pECF.GetId());
        }
    }
}
