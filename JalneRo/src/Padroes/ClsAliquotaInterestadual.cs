/*
 * Holds an interstate tax rate between an origin and a destination UF, and looks that rate up by
 * state code. Get resolves each code through ClsUF.Get and gives a zero rate when both are the
 * same state. Otherwise it reads the rate from aliquota_interestadual, which has one column per
 * destination and one row per origin. It returns null for blank input, for a code that does not
 * match exactly one UF, or when the query yields nothing.
 */
using Npgsql;
using NpgsqlTypes;
using GarriLor.Padroes;
using System.Collections.Generic;

namespace JalneRo.Padroes
{
    public class ClsAliquotaInterestadual
    {
        private ClsUF _ufOrigem;
        private ClsUF _ufDestino;
        private decimal _aliquota;
        public decimal Aliquota { get => _aliquota; set => _aliquota = value; }
        public const decimal ALIQUOTA_ICMS_INTERESTADUAL_PRODUTOS_IMPORTADOS = 4;

        public ClsAliquotaInterestadual(ClsUF pUfOrigem, ClsUF pUfDestino, decimal pAliquota)
        {
            _ufOrigem = pUfOrigem;
            _ufDestino = pUfDestino;
            _aliquota = pAliquota;
        }

        public ClsUF GetUfOrigem()
        {
            return _ufOrigem;
        }

        public ClsUF GetUfDestino()
        {
            return _ufDestino;
        }

        public static ClsAliquotaInterestadual Get(string pUfOrigem, string pUfDestino)
        {
            if (!string.IsNullOrWhiteSpace(pUfOrigem) && !string.IsNullOrWhiteSpace(pUfDestino))
            {
                List<ClsUF> vUfs_pDest = ClsUF.Get(0, pUfDestino);
                List<ClsUF> vUfs_pOrig = ClsUF.Get(0, pUfOrigem);

                // Zero or several matches for either code end in null.
                if (vUfs_pDest.Count == 1 && vUfs_pOrig.Count == 1)
                {
                    // The comparison ignores case, so "SP" against "sp" gives rate 0 without
                    // touching the database.
                    if (vUfs_pDest[0].Uf.ToLower() == vUfs_pOrig[0].Uf.ToLower())
                        return new ClsAliquotaInterestadual(vUfs_pOrig[0], vUfs_pDest[0], 0);
                    else
                    {
                        ClsBDPostgreSQL vBanco = ClsBDPostgreSQL.GetInstancia();
                        NpgsqlCommand vCommand = vBanco.Conexao.CreateCommand();
                        // A column name cannot be a parameter, so it is built from the lowercased
                        // destination code with any double quote doubled to keep the quoted
                        // identifier intact; destination "RJ" selects "rj_destino". ILIKE matches
                        // the origin without regard to case.
                        vCommand.CommandText = "SELECT \"" + (vUfs_pDest[0].Uf.ToLower() + "_destino").Replace("\"", "\"\"") + "\" FROM aliquota_interestadual WHERE uf_origem ILIKE @uf_origem;";
                        vCommand.Parameters.Add("@uf_origem", NpgsqlDbType.Text).Value = vUfs_pOrig[0].Uf;
                        object vRetorno = vBanco.ExecutaQueryScalar(vCommand);
                        if (vRetorno != null)
                        {
                            // The unboxing cast expects the column to return a decimal value.
                            return new ClsAliquotaInterestadual(vUfs_pOrig[0], vUfs_pDest[0], (decimal)vRetorno);
                        }
                    }
                }
            }
            return null;
        }
    }
}
