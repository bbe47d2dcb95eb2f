/*
 * Lists only the authorized participants of the given customer. On confirmation, it passes the
 * selected row to the base handler as sender in place of the button.
 */
using System;
using System.Linq;
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Comercial.Negociacao.Participante
{
    /// <summary>
    /// Picks one of the customer's authorized participants; the confirmation hands the chosen
    /// ClsNegociacaoParticipanteOpcao as sender.
    /// </summary>
    public partial class FrmNegociacaoParticipante : JalneRo.Padroes.FrmModeloSimple
    {
        public FrmNegociacaoParticipante(ClsClienteFull pCliente)
            : base(Eoperacao.Ok, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            // A null Participantes collection yields an empty list rather than an exception.
            // ToList gives the binding source a concrete list.
            bdsItens.DataSource = (pCliente.Participantes ?? Enumerable.Empty<ClsClienteParticipante>())
                .Where(it => it.Autorizado)
                .Select(it => new ClsNegociacaoParticipanteOpcao(it))
                .ToList();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // With no current row, the exception leaves the handler and the base confirmation is
            // never reached.
            if (bdsItens.Current == null)
                throw new Exception("Selecione um participante.");
            base.btnInAlt_Click(bdsItens.Current, e);
        }
    }
}
