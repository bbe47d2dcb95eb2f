/*
 * Pairs a display text with an arbitrary object, so a list of options can show the one and carry
 * the other.
 */
using FenvoVex.Componentes;
using FenvoVex.Utils;
using System;
using System.Windows.Forms;

namespace FenvoVex.ListaOpcoes
{
    public class ClsListaOpcoesItem
    {
        public string Descricao { get; set; }
        public Object Item { get; set; }

        public ClsListaOpcoesItem(string descricao, Object item)
        {
            Descricao = descricao;
            Item = item;
        }
    }
}
