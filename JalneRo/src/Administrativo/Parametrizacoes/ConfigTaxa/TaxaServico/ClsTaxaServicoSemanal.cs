/*
 * Stores the weekday time windows of one service fee in the config_taxa_servico_semanal table,
 * keyed by the parent fee's id and the weekday. Save inserts a row and keeps the key that
 * RETURNING sends back. Update rewrites the times and flag of the row that matches the parent id
 * and weekday. Get loads all rows of one parent, ordered by weekday, and links each to that same
 * parent instance. Save and Update both read the id from TaxaServico, so the parent must already
 * have its id.
 */
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaServico
{
    public class ClsTaxaServicoSemanal : IDataTreatment
    {
        /// <summary>
        /// Only Save assigns this; items built by Get or by either constructor keep 0.
        /// </summary>
        private long _id = 0;

        public ClsTaxaServico TaxaServico { get; set; }
        /// <summary>
        /// Written as the enum's integer value, so Sunday is 0 and Saturday is 6 in dia_da_semana.
        /// </summary>
        public DayOfWeek DiaDaSemana { get; set; }
        public TimeSpan HoraInicial { get; set; }
        public TimeSpan HoraFinal { get; set; }
        public bool Habilitado { get; set; }

        public ClsTaxaServicoSemanal()
        {
        }

        public ClsTaxaServicoSemanal(ClsTaxaServico taxaServico, DayOfWeek diaDaSemana, TimeSpan horaInicial, TimeSpan horaFinal, bool habilitado)
        {
            TaxaServico = taxaServico;
            DiaDaSemana = diaDaSemana;
            HoraInicial = horaInicial;
            HoraFinal = horaFinal;
            Habilitado = habilitado;
        }

        public long GetId() 
            => _id;

        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                INSERT INTO config_taxa_servico_semanal 
                (
                    id_config_taxa_servico,
                    dia_da_semana,
                    hora_inicial,
                    hora_final,
                    habilitado
                )
                VALUES
                (
                    @id_config_taxa_servico,
                    @dia_da_semana,
                    @hora_inicial,
                    @hora_final,
                    @habilitado
                )
                RETURNING id_config_taxa_servico_semanal;
            ");
            cmd.Parameters.AddWithValue("@id_config_taxa_servico", TaxaServico.GetId());
            cmd.Parameters.AddWithValue("@dia_da_semana", (int)DiaDaSemana);
            cmd.Parameters.AddWithValue("@hora_inicial", HoraInicial);
            cmd.Parameters.AddWithValue("@hora_final", HoraFinal);
            cmd.Parameters.AddWithValue("@habilitado", Habilitado);

            // The returned scalar is turned into the key through its string form, for example a
            // generated 42 becomes "42" and then 42L.
            _id = long.Parse(ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd).ToString());
        }

        /// <summary>
        /// The row is found by this instance's parent id plus the argument's weekday, and takes the
        /// argument's times and flag; the argument's own TaxaServico and id are not read. If no row
        /// matches, nothing changes and no error is raised.
        /// </summary>
        public void Update(ClsTaxaServicoSemanal taxaServico)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                UPDATE 
                    config_taxa_servico_semanal
                SET
                    hora_inicial = @hora_inicial,
                    hora_final = @hora_final,
                    habilitado = @habilitado
                WHERE
                    dia_da_semana = @dia_da_semana AND
                    id_config_taxa_servico = @id_config_taxa_servico;
            ");
            cmd.Parameters.AddWithValue("@id_config_taxa_servico", TaxaServico.GetId());
            cmd.Parameters.AddWithValue("@dia_da_semana", (int)taxaServico.DiaDaSemana);
            cmd.Parameters.AddWithValue("@hora_inicial", taxaServico.HoraInicial);
            cmd.Parameters.AddWithValue("@hora_final", taxaServico.HoraFinal);
            cmd.Parameters.AddWithValue("@habilitado", taxaServico.Habilitado);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Deleting is refused, also when called through IDataTreatment.
        /// </summary>
        public void Delete() 
            => throw new NotSupportedException();

        /// <summary>
        /// Shallow copy: the clone shares the same TaxaServico object and carries the same _id.
        /// </summary>
        public ClsTaxaServicoSemanal Clone()
            => (ClsTaxaServicoSemanal)MemberwiseClone();

        /// <summary>
        /// The optional connection is passed to the command unchanged. The result is an empty list
        /// when the parent has no rows. The weekday integer is parsed through its string, so 3
        /// becomes "3" and then Wednesday.
        /// </summary>
        public static List<ClsTaxaServicoSemanal> Get(ClsTaxaServico taxaServico, NpgsqlConnection connection = null)
        {
            List<ClsTaxaServicoSemanal> taxasServicosSemanais = new List<ClsTaxaServicoSemanal>();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT
                    id_config_taxa_servico_semanal,
                    id_config_taxa_servico,
                    dia_da_semana,
                    hora_inicial,
                    hora_final,
                    habilitado
                FROM
                    config_taxa_servico_semanal
                WHERE
                    id_config_taxa_servico = @id_config_taxa_servico
                ORDER BY
                    dia_da_semana;
            ", connection);
            cmd.Parameters.AddWithValue("@id_config_taxa_servico", taxaServico.GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr =>
            {
                // The times of day come back as they were saved (14:30 as 14:30:00); a null column
                // falls back to midnight.
                taxasServicosSemanais.Add(new ClsTaxaServicoSemanal(
                    taxaServico,
                    (DayOfWeek)Enum.Parse(typeof(DayOfWeek), dr.Get<int>("dia_da_semana").ToString()),
                    dr.Get("hora_inicial", TimeSpan.Zero),
                    dr.Get("hora_final", TimeSpan.Zero),
                    dr.Get<bool>("habilitado")
                ));
            });

            return taxasServicosSemanais;
        }

        /// <summary>
        /// Any argument that is not a ClsTaxaServicoSemanal fails the cast with
        /// InvalidCastException before any database work.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
            => Update((ClsTaxaServicoSemanal)pNovoObjeto);
    }
}
