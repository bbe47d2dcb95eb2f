/*
 * Describes one pending photo change read from sync.sync_foto: the queue entry Id, the product
 * photo IdFoto, the operation to replay, its timestamp and the image Formato, which becomes the
 * file extension of the storage key.
 */
using System;
using JalneRo.Cloud.Config;

namespace JalneRo.Cloud.Models
{
    public class ClsSyncFoto
    {
        public long Id { get; private set; }
        
        public long IdFoto { get; private set; }
        
        public string Formato { get; private set; }
        
        public EnumOperacao Operacao { get; private set; }

        public DateTime? DataHora { get; private set; }

        public ClsSyncFoto(
            long id, 
            long idFoto, 
            EnumOperacao operacao, 
            DateTime? dataHora,
            string formato)
        {
            this.Id = id;
            this.IdFoto = idFoto;
            this.Operacao = operacao;
            this.DataHora = dataHora;
            this.Formato = formato;
        }
    }
}
