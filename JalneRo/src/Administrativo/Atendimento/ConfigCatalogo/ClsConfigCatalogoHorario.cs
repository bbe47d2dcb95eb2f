/*
 * Holds one weekday time window of the catalog service schedule and stores it in the
 * config_catalogo_horario_atendimento table through the shared PostgreSQL singleton. Get loads
 * every row into objects, Save inserts a new row and writes the generated key back into the
 * object, and Update and Delete pick their row by id. The explicit IDataTreatment Update and the
 * static Find let generic list code match items by id and apply changes, casting each item to this
 * class.
 */
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo
{
    public class ClsConfigCatalogoHorario : IDataTreatment
    {
        #region Atributos

        private long _id;
        private EnumDiaDaSemana _diaDaSemana;
        private TimeSpan _horaInicial;
        private TimeSpan _horaFinal;

        #endregion Atributos

        #region Propriedades

        public long Id { get => _id; set => _id = value; }
        public EnumDiaDaSemana DiaDaSemana { get => _diaDaSemana; set => _diaDaSemana = value; }
        public TimeSpan HoraInicial { get => _horaInicial; set => _horaInicial = value; }
        public TimeSpan HoraFinal { get => _horaFinal; set => _horaFinal = value; }

        #endregion Propriedades

        #region Construtores

        public ClsConfigCatalogoHorario(long pId, EnumDiaDaSemana pDiaDaSemana, TimeSpan pHoraInicial, TimeSpan pHoraFinal)
        {
            _id = pId;
            _diaDaSemana = pDiaDaSemana;
            _horaInicial = pHoraInicial;
            _horaFinal = pHoraFinal;
        }

        #endregion Construtores

        #region Métodos

        /// <summary>
        /// The copy keeps the same Id, so it still points at the same row; every field is a value
        /// type, so the two objects share no state.
        /// </summary>
        public ClsConfigCatalogoHorario Clone() => new ClsConfigCatalogoHorario(_id, _diaDaSemana, _horaInicial, _horaFinal);
        public long GetId() => _id;

        /// <summary>
        /// The current _id is not sent: the database creates the key and RETURNING hands it back as
        /// the scalar result.
        /// </summary>
        public void Save()
        {
            const string query = @"
                INSERT INTO config_catalogo_horario_atendimento(
                    dia_da_semana, 
                    hora_inicial, 
                    hora_final
                ) VALUES(
                    @dia_da_semana, 
                    @hora_inicial,
                    @hora_final
                ) 
                RETURNING id_config_catalogo_horario_atendimento;";
            var ComandoBD = new NpgsqlCommand(query);
            ComandoBD.Parameters.AddWithValue("@dia_da_semana", (int)_diaDaSemana);
            ComandoBD.Parameters.AddWithValue("@hora_inicial", _horaInicial);
            ComandoBD.Parameters.AddWithValue("@hora_final", _horaFinal);
            // The unboxing cast to long needs the returned scalar to be a boxed long, otherwise it
            // throws.
            _id = (long)Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(ComandoBD);
        }

        /// <summary>
        /// Values come from the argument, not from this instance, and dia_da_semana is not in the
        /// SET list, so changing the weekday is never saved here.
        /// </summary>
        public void Update(ClsConfigCatalogoHorario pConfigCatalogoHorario)
        {
            var ComandoBD = new NpgsqlCommand(@"UPDATE config_catalogo_horario_atendimento
                    SET 
                        hora_inicial=@hora_inicial, 
                        hora_final=@hora_final 
                    WHERE id_config_catalogo_horario_atendimento = @id_config_catalogo_horario_atendimento;");
            ComandoBD.Parameters.AddWithValue("@hora_inicial", pConfigCatalogoHorario.HoraInicial);
            ComandoBD.Parameters.AddWithValue("@hora_final", pConfigCatalogoHorario.HoraFinal);
            ComandoBD.Parameters.AddWithValue("@id_config_catalogo_horario_atendimento", pConfigCatalogoHorario.GetId());
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(ComandoBD);
        }

        /// <summary>
        /// The row is chosen by this instance's id, so Save or Get must have filled it first.
        /// </summary>
        public void Delete()
        {
            var ComandoBD = new NpgsqlCommand("DELETE FROM config_catalogo_horario_atendimento WHERE id_config_catalogo_horario_atendimento = @id_config_catalogo_horario_atendimento;");
            ComandoBD.Parameters.AddWithValue("@id_config_catalogo_horario_atendimento", GetId());
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(ComandoBD);
        }

        /// <summary>
        /// Passing any other IDataTreatment type throws InvalidCastException.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto) => Update((ClsConfigCatalogoHorario)pNovoObjeto);
        /// <summary>
        /// Returns the first item whose id equals pItem's, or null when none matches, because
        /// List.Find returns the default value.
        /// </summary>
        public static IDataTreatment Find(List<IDataTreatment> pItens, IDataTreatment pItem) => pItens.Find(it => ((ClsConfigCatalogoHorario)it).GetId() == ((ClsConfigCatalogoHorario)pItem).GetId());

        /// <summary>
        /// connection may be null and is handed unchanged to the command.
        /// </summary>
        public static List<ClsConfigCatalogoHorario> Get(NpgsqlConnection connection = null)
        {
            var ComandoBD = new NpgsqlCommand(@"SELECT
                    id_config_catalogo_horario_atendimento,
                    dia_da_semana,
                    hora_inicial,
                    hora_final
                FROM config_catalogo_horario_atendimento;", connection);
            var configCatalogoHorarios = new List<ClsConfigCatalogoHorario>();
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(ComandoBD, dr =>
            {
                configCatalogoHorarios.Add(new ClsConfigCatalogoHorario(
                    dr.Get<long>("id_config_catalogo_horario_atendimento"),
                    (EnumDiaDaSemana)dr.Get<int>("dia_da_semana"),
                    dr.Get<DateTime>("hora_inicial").TimeOfDay,
                    dr.Get<DateTime>("hora_final").TimeOfDay
                ));
            }, false);
            return configCatalogoHorarios;
        }

        #endregion Métodos
    }
}
