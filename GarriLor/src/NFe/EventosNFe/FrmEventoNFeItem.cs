/*
 * Lets the user edit one NF-e event item in a form bound to pItem.Clone(pItem.Evento). On load,
 * TrataCamposByEvento shows only the field groups the item's event uses and shrinks the form by
 * the height of the hidden parts. Confirming checks the event can still be changed, validates the
 * item and hands it to the base confirm handler.
 */
namespace GarriLor.NFe.EventosNFe
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using FenvoVex;
    using FenvoVex.Componentes;
    using FenvoVex.Mensagem;

    public partial class FrmEventoNFeItem : FrmModeloSimple
    {
        /// <summary>
        /// Gives null if the binding source's current object is not a ClsEventoNFeItem.
        /// </summary>
        private ClsEventoNFeItem Item => this.bdsEventoNFeItem.Current as ClsEventoNFeItem;

        public FrmEventoNFeItem(ClsEventoNFeItem pItem) : base(FenvoVex.FrmModeloSimple.Eoperacao.Alterar)
        {
            this.InitializeComponent();

            this.bdsEventoNFeItem.DataSource = pItem.Clone(pItem.Evento);

            // This only disables the button; btnInAlt_Click repeats the same check.
            if (!pItem.Evento.PodeAlterarEvento)
                this.GetBtnInAlt().Enabled = false;
        }

        private void TrataCamposByEvento()
        {
            if (this.Item?.Evento == null)
                throw new Exception("Evento não informado.");

            // The designer sets AutoSize with GrowAndShrink; turning it off keeps the manual
            // Height changes below in effect.
            AutoSize = false;
            gbxGeral.Visible = Item.Evento.TemNItem;
            gbxIbsCbs.Visible = Item.Evento.TemIbsCbsItem;
            gbxInfoCreditoPresumido.Visible = Item.Evento.TemCreditoPresumido;
            gbxControleEstoque.Visible = Item.Evento.TemQtdEstoque;

            lblValorIbsEstoque.Visible = Item.Evento.TemIbsCbsEstoque;
            txtValorIbsEstoque.Visible = Item.Evento.TemIbsCbsEstoque;
            lblValorCbsEstoque.Visible = Item.Evento.TemIbsCbsEstoque;
            txtValorCbsEstoque.Visible = Item.Evento.TemIbsCbsEstoque;

            // If TemIbsCbsEstoque is false, height is 20 + 5 = 25, so gbxControleEstoque goes from
            // 71 to 46 and the minimum height from 360 to 335.
            var height = Item.Evento.TemIbsCbsEstoque ? 0 : txtValorIbsEstoque.Size.Height + 5;
            gbxControleEstoque.Height -= height;
            this.MinimumSize = new Size(this.MinimumSize.Width, this.MinimumSize.Height - height);
            this.Height = this.Height - height;

            // Both lists must stay in the same order. If gbxControleEstoque is hidden, its already
            // reduced height is the one that gets subtracted, for example 46 + 5.
            List<Control> controlTabs = new List<Control>{ gbxGeral, gbxIbsCbs, gbxInfoCreditoPresumido, gbxControleEstoque };
            List<bool> tabsShown = new List<bool>{ Item.Evento.TemNItem, Item.Evento.TemIbsCbsItem, Item.Evento.TemCreditoPresumido, Item.Evento.TemQtdEstoque };
            var heightNotVisibleTabs = controlTabs.Where((c, i) => !tabsShown[i]).Sum(c => c.Height + 5);
            this.MinimumSize = new Size(this.MinimumSize.Width, this.MinimumSize.Height - heightNotVisibleTabs);
            this.Height = this.Height - heightNotVisibleTabs;
        }

        private void FrmEventoNFeItem_Load(object sender, EventArgs e)
        {
            this.TrataCamposByEvento();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (!Item.Evento.PodeAlterarEvento)
                    throw new Exception("Não é possível alterar itens de um evento que já foi transmitido ou cancelado.");

                Item.Validar();
                // The current item is passed as the sender.
                base.btnInAlt_Click(Item, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
