/*
 * Holds one stored custom report: id, URL, description, creation and change dates, its content
 * bytes and a hash, all set once by the constructor and validated by IsValid.
 */
using System;

namespace QuaroTo.RelatorioPersonalizado
{
    public class ClsRelatorioPersonalizadoItem
    {
        #region Propriedades
        public Int64 Id { get; set; }
        public string URL { get; set; }
        public string Descricao { get; set; }
        public DateTime DataAlteracao { get; set; }
        public DateTime DataCriacao { get; set; }
        public byte[] Buffer { get; set; }
        public string Hash { get; set; }
        #endregion

        #region Construtores
        public ClsRelatorioPersonalizadoItem(Int64 id, DateTime dataCriacao, DateTime dataAlteracao, string descricao, string url, byte[] buffer, string hash)
        {
            Id = id;
            DataCriacao = dataCriacao;
            DataAlteracao = dataAlteracao;
            Descricao = descricao;
            URL = url;
            Buffer = buffer;
            Hash = hash;
        }
        #endregion
        #region Métodos Públicos
        public bool IsValid()
        {
            // True only for a non-empty buffer plus non-blank URL and description, e.g. a
            // zero-byte buffer gives false; the dates and hash are not checked, and a null buffer
            // throws NullReferenceException.
            return (Buffer.Length > 0 && !string.IsNullOrWhiteSpace(URL) && !string.IsNullOrWhiteSpace(Descricao));
        }
        #endregion

    }
}
