/*
 * Edits delivery fees in a grid bound to a ClsConfigTaxaDelivery that the constructor fills with
 * every stored delivery fee, inactive ones included. Adding and editing open a
 * FrmConfigTaxaDeliveryItem dialog and put the confirmed fee into the bound list. Removal is
 * refused for fees already used and otherwise asks for confirmation. The save button runs Upsert,
 * which checks for duplicate names and synchronizes the list with the database, then refreshes the
 * main window's initial-setup steps.
 */
using JalneRo.Administrativo.Usuario;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using FenvoVex.Mensagem;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery
{
    public partial class FrmConfigTaxaDelivery : JalneRo.Padroes.FrmModeloSimple
    {
        public FrmConfigTaxaDelivery() : base(Eoperacao.Alteracao, EnumModulo.adm_config_taxa_delivery)
        {
            InitializeComponent();

            // Loading inactive fees too lets them appear greyed in the grid and keeps them in the
            // list that Upsert compares with the database.
            bdsConfigTaxaDelivery.DataSource = new ClsConfigTaxaDelivery(ClsTaxaDelivery.Get(true));
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                (bdsConfigTaxaDelivery.Current as ClsConfigTaxaDelivery).Upsert();
                // Reached only if Upsert did not throw. On failure, the message is shown and
                // base.btnInAlt_Click is skipped.
                MDI.RefreshEtapasConfiguracoesIniciais();

                base.btnInAlt_Click(sender, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Salvar");
            }
        }
        private void dtgTaxasDelivery_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                // Passing null opens the dialog for a new fee.
                FrmConfigTaxaDeliveryItem frm = new FrmConfigTaxaDeliveryItem(null);

                frm.btnConfirmarClick_User += delegate (object s1, EventArgs e1)
                {
                    // Runs only when the dialog's confirm button fires, so closing the dialog any
                    // other way adds nothing.
                    bdsTaxasDelivery.Add(frm.TaxaDeliveryCurrent);
                };

                frm.ShowDialog();
                // Refreshes the grid whether or not a fee was added.
                bdsTaxasDelivery.ResetBindings(false);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Adicionar Taxa Delivery");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        private void dtgTaxasDelivery_UpdateItem_User(object sender, EventArgs e)
        {
            try
            {
                FrmConfigTaxaDeliveryItem frm = new FrmConfigTaxaDeliveryItem(bdsTaxasDelivery.Current as ClsTaxaDelivery);
                frm.btnConfirmarClick_User += delegate (object s1, EventArgs e1)
                {
                    // Position is read when confirm fires. For a fee at position 2, the old object
                    // is removed from index 2 and the dialog's fee is inserted back at index 2,
                    // keeping the grid order.
                    int pos = bdsTaxasDelivery.Position;
                    bdsTaxasDelivery.RemoveAt(pos);

                    bdsTaxasDelivery.Insert(pos, frm.TaxaDeliveryCurrent);
                };
                frm.ShowDialog(this);
                bdsTaxasDelivery.ResetBindings(false);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Adicionar Taxa Delivery");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        

        private void dtgTaxasDelivery_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Cancelling first means any exception below, such as the used-fee check, leaves
                // the row in place.
                e.Cancel = true;

                ClsTaxaDelivery taxaDelivery = bdsTaxasDelivery.Current as ClsTaxaDelivery;

                if (ClsTaxa<ClsTaxaDelivery>.VerificaTaxaUtilizada(taxaDelivery.GetId()))
                    throw new Exception("A taxa \"" + taxaDelivery.Nome + "\" já foi utilizada e não pode ser excluída.");

                // Removal goes ahead without asking when the name is blank. Otherwise it goes
                // ahead only if the user answers Yes; answering No keeps the row.
                e.Cancel = (!string.IsNullOrWhiteSpace(taxaDelivery.Nome)) &&
                    FrmMensagem.ShowMsg("Remover \"" + taxaDelivery.Nome + "\"?", "Remover Taxa Delivery", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question, EnumMensagemDefaultButton.Button1, false, this) == EnumMensagemResult.No;
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Remover Taxa Delivery");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgTaxasDelivery_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells come with row index -1 and have no bound fee.
            if (e.RowIndex < 0)
                return;

            DataGridViewRow row = dtgTaxasDelivery.Rows[e.RowIndex];
            ClsTaxaDelivery servicoTaxa = (ClsTaxaDelivery)row.DataBoundItem;

            if (servicoTaxa.Inativo)
            {
                e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Regular);
                e.CellStyle.ForeColor = Color.Gray;
                e.CellStyle.SelectionForeColor = Color.Gray;
            }
            else
            {
                e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Regular);
                e.CellStyle.ForeColor = ClsConfig.ColorBlackListItemDefault;
                e.CellStyle.SelectionForeColor = ClsConfig.ColorBlackListItemDefault;
            }

            // Outside edit mode, a percentage fee of 5 shows as "5.00%": the escaped percent sign
            // is literal, so the value is not multiplied by 100. A fixed amount uses currency
            // format with two decimals.
            if (e.ColumnIndex == valorColumn.Index && !dtgTaxasDelivery.IsCurrentCellInEditMode)
            {
                e.CellStyle.Format = servicoTaxa.PercentualOuValor ? "0.00\\%" : "C2";
            }
        }
    }
}
