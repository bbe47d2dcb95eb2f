using System;
using System.Drawing;
using FenvoVex.Componentes.Behaviors.Validacao;

namespace FenvoVex.Componentes.Behaviors.FormatarCampoObrigatorio
{
    /// <summary>
    /// Controle que pode ser marcado como campo obrigatório.
    /// </summary>
    public interface IFormatarCampoObrigatorioOwner : IValidacaoOwner
    {
        bool CampoObrigatorio { get; set; }
    }

    /// <summary>
    /// Controle colorido pelo ClsFormatarCampoObrigatorioDefault conforme ReadOnly e obrigatoriedade.
    /// </summary>
    public interface IFormatarCampoObrigatorioOwnerDefault : IFormatarCampoObrigatorioOwner
    {
        bool ReadOnly { get; set; }

        event EventHandler ReadOnlyChanged;

        event EventHandler FormParentShow_User;

        Color BackColor { get; set; }
    }
}
