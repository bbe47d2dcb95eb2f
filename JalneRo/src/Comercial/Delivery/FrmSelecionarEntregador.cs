/*
 * Lists the active delivery people in a one-column grid, topped by an Id 0 entry that means "no
 * delivery person", and passes the choice to the caller's callback before closing. The constructor
 * loads the binding source, preselects the given delivery person or the Id 0 entry, and routes
 * every way of confirming (button, F9, double-click, Enter) to the same confirm handler.
 */
using JalneRo.Padroes;
using JalneRo.Cadastros.Entregador;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Comercial.Atendimento;

namespace JalneRo.Comercial.Delivery
{
    public partial class FrmSelecionarEntregador : FrmDefault
    {
        public FrmSelecionarEntregador(Action<ClsEntregador> onConfirmar, ClsEntregador entregador = null, ClsAtendimentoFull atendimento = null) : base(true, true)
        {
            try
            {
                InitializeComponent();
                if (atendimento?.Delivery != null)
                {
                    var atendimentoOld = ClsAtendimentoDelivery.GetAll(idAtendimentoDelivery: atendimento.Delivery.GetId()).FirstOrDefault();
                }
                bdsEntregador.DataSource = ClsEntregador.GetEntregadoresAtivos();  /// Como a query que puxa os dados já pega somente os ativos, pode então colocar um entregador vazio na lista sem problemas.
                bdsEntregador.Insert(0, new ClsEntregador(0, "(Não informar entregador)", null)); /// Entregador sem nenhuma informação que representará o fato de nenhum entregador ter sido selecionado.
                ControlesComBordaTemaPDV.Add(dtgEntregador);
                // The match is by Id, not by reference, so a separately loaded object with the
                // same Id is still found in the freshly loaded list.
                if (entregador != null)
                    bdsEntregador.Position = bdsEntregador.IndexOf(((List<ClsEntregador>)bdsEntregador.List).Find(it => it.Id == entregador.Id));
                else
                    bdsEntregador.Position = 0;
                /// Funciona tanto no Atendimento como no FrmLista.
                tsbSalvar.Click += 
                (s1, e1) =>
                {
                    var selecionado = (ClsEntregador)bdsEntregador.Current;
                    // The Id 0 entry is turned into null, so the callback receives null when no
                    // delivery person is chosen.
                    if(selecionado.GetId() == 0)
                        selecionado = null;
                    onConfirmar?.Invoke(selecionado);
                    Close();
                };
                tsbSair.Click += ((s1, e1) => Close());
                dtgEntregador.DoubleClick += ((s1, e1) => tsbSalvar.PerformClick());
                dtgEntregador.KeyDown += ((s1, e1) =>
                {
                    if (e1.KeyCode == Keys.Return)
                        tsbSalvar.PerformClick();
                });
            }
            catch (Exception ex)
            {
                // Setup errors are shown to the user instead of being thrown.
                FrmMensagem.ShowMsg(ex);
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the grid does, and each key goes
        /// through its button's Click handler.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F9:
                    tsbSalvar.PerformClick();
                    break;
                case Keys.Escape:
                    tsbSair.PerformClick();
                    break;
            }
            base.OnKeyDown(e);
        }
    }
}
