/*
 * Records that an attendance item came from another attendance, keeping the destination item, the
 * origin attendance and the origin's opening time, and writes that link as one row in
 * atendimento_item_transferencia. Clone keeps the same origin and timestamp but attaches them to a
 * different destination item. Save calls Validar first, so a missing item or origin throws before
 * any SQL runs.
 */
using Npgsql;
using System;

namespace JalneRo.Comercial.Atendimento
{
    public class ClsAtendimentoItemInfoTransferencia
    {
        private ClsAtendimentoItem _itemAtendimentoDestino;
        private ClsAtendimento _atendimentoOrigem;
        private DateTime _dataHoraAberturaAtendimentoOriginal;
        public ClsAtendimento AtendimentoOrigem { get => _atendimentoOrigem; set => _atendimentoOrigem = value; }
        public DateTime DataHoraAberturaAtendimentoOriginal { get => _dataHoraAberturaAtendimentoOriginal; set => _dataHoraAberturaAtendimentoOriginal = value; }
        public ClsAtendimentoItem ItemAtendimentoDestino { get => _itemAtendimentoDestino; set => _itemAtendimentoDestino = value; }

        public ClsAtendimentoItemInfoTransferencia(
            ClsAtendimentoItem pItemAtendimentoDestino,
            ClsAtendimento pAtendimentoOrigem,
            DateTime pDataHoraAberturaAtendimentoOriginal)
        {
            ItemAtendimentoDestino = pItemAtendimentoDestino;
            AtendimentoOrigem = pAtendimentoOrigem;
            DataHoraAberturaAtendimentoOriginal = pDataHoraAberturaAtendimentoOriginal;
        }

        /// <summary>
        /// The origin attendance reference and the timestamp are passed on as they are, so the
        /// origin object is shared between the original and the copy.
        /// </summary>
        public ClsAtendimentoItemInfoTransferencia Clone(
            ClsAtendimentoItem pItemAtendimento)
        {
            return new ClsAtendimentoItemInfoTransferencia(
                pItemAtendimento,
                AtendimentoOrigem,
                DataHoraAberturaAtendimentoOriginal);
        }

        /// <summary>
        /// Only the two object references are checked. The timestamp is a value type, so a default
        /// DateTime passes validation.
        /// </summary>
        public void Validar()
        {
            if(ItemAtendimentoDestino == null)
                throw new Exception("Item do atendimento não informado.");
            if (AtendimentoOrigem == null)
                throw new Exception("Atendimento não informado.");
        }

        public void Save(FenvoVex.IFenvoVexDB database = null)
        {
            Validar();
            if (database == null)
                database = JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia();

            var cmm = new NpgsqlCommand(@"
                    INSERT INTO atendimento_item_transferencia(
	                    id_atendimento_item, 
	                    id_atendimento_transferido, 
	                    data_hora_abertura_atendimento_original)
                    VALUES (
	                    @id_atendimento_item, 
	                    @id_atendimento_transferido, 
	                    @data_hora_abertura_atendimento_original
                    );");

            // Both ids are read through GetId when Save runs, so the destination item and the
            // origin attendance need their database ids assigned before this call.
            cmm.Parameters.AddWithValue("@id_atendimento_item", NpgsqlTypes.NpgsqlDbType.Bigint, ItemAtendimentoDestino.GetId());
            cmm.Parameters.AddWithValue("@id_atendimento_transferido", NpgsqlTypes.NpgsqlDbType.Bigint, AtendimentoOrigem.GetId());
            // The value is sent as Timestamp, which is PostgreSQL's date-time type without time
            // zone.
            cmm.Parameters.AddWithValue("@data_hora_abertura_atendimento_original", NpgsqlTypes.NpgsqlDbType.Timestamp, DataHoraAberturaAtendimentoOriginal);
            database.ExecutaQuery(cmm);
        }
    }
}
