/*
 * Attribute giving an enum member a description, with Display falling back to that description
 * when none is given.
 */
using System;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao
{
    public class DisplayMessage : Attribute
    {
        public string Display { get; set; }
        public string Descricao { get; set; }
        public DisplayMessage(string descricao, string? pDisplay = null)
        {
            Descricao = descricao;
            Display = pDisplay ?? descricao;
        }
    }
}
