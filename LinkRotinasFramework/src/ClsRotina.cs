/*
 * Holds one routine record: identity, active flag, texts, script, minimum system version, access
 * level, creation date and recipients.
 */
using System;
using System.Collections.Generic;

namespace LinkRotinasFramework
{
    public class ClsRotina
    {
        /// <summary>
        /// Default minimum version, applied only through the parameterless constructor; the full
        /// constructor keeps whatever it receives, including null.
        /// </summary>
        public const int VERSAO_MINIMA_REQUERIDA = 441;
        
        public ClsRotina() { }
        /// <summary>
        /// Stores each argument as given, so a null destinatarios replaces the empty default list
        /// with null.
        /// </summary>
        public ClsRotina(long id, bool inativo, string titulo, string descricao, string script, int? versaoMinimaSistemaLink, EnumNivelAcesso nivelAcesso, DateTime dataCriacao, List<ClsRotinaDestinatario> destinatarios)
        {
            Id = id;
            Inativo = inativo;
            Titulo = titulo;
            Descricao = descricao;
            Script = script;
            VersaoMinimaSistemaLink = versaoMinimaSistemaLink;
            NivelAcesso = nivelAcesso;
            DataCriacao = dataCriacao;
            Destinatarios = destinatarios;
        }

        public long Id { get; set; }
        public bool Inativo { get; set; }
        public string Titulo { get; set; }
        public string Descricao { get; set; }
        public string Script { get; set; }
        public int? VersaoMinimaSistemaLink { get; set; } = VERSAO_MINIMA_REQUERIDA;
        public EnumNivelAcesso NivelAcesso { get; set; } = EnumNivelAcesso.Todos;
        public DateTime DataCriacao { get; set; }
        /// <summary>
        /// Starts empty, not null, so recipients can be added right away.
        /// </summary>
        public List<ClsRotinaDestinatario> Destinatarios { get; set; } = new List<ClsRotinaDestinatario>();
    }
}
