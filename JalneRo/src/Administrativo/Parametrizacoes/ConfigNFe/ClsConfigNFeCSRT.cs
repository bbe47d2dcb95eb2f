/*
 * Loads the CSRT entries set up for the company's own state. Each row of nfe_config_csrt becomes a
 * ClsConfigNFeCSRT, which exposes those values through IParametrizacoesCSRT.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex.Extensions;
using GarriLor.NFe;
using GarriLor.Parametrizacoes;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNFe
{
    public class ClsConfigNFeCSRT : IParametrizacoesCSRT
    {

        public long Id { get; set; }
        public long IdCsrt { get; set; }
        public string Csrt { get; set; }
        public string UF { get; set; }
        public EnumAmbiente Ambiente { get; set; }

        public static List<ClsConfigNFeCSRT> Get(NpgsqlConnection connection = null)
        {

            List<ClsConfigNFeCSRT> csrt = new List<ClsConfigNFeCSRT>();

            NpgsqlCommand command = new NpgsqlCommand("SELECT * FROM nfe_config_csrt WHERE uf = @uf;", connection);
            // The state filter is read from the ClsDadosEmpresa singleton, so the result follows
            // the company data loaded at call time. When no rows match, an empty list is returned.
            command.Parameters.AddWithValue("@uf", ClsDadosEmpresa.GetInstancia().CidadeUF);

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(command, dr =>
            {
                // Each column read supplies a fallback value: zero for the ids, null for the texts
                // and the enum default for the environment.
                csrt.Add(new ClsConfigNFeCSRT()
                {
                    Id = dr.Get("id_nfe_config_csrt", 0L),
                    IdCsrt = dr.Get("id_csrt", 0L),
                    Csrt = dr.Get("csrt", null as string),
                    UF = dr.Get("uf", null as string),
                    Ambiente = dr.Get("ambiente", default(EnumAmbiente)),
                });
            }, false);

            return csrt;
        }
    }
}
