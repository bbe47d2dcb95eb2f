/*
 * Wires the entry-note configuration form's grids to search dialogs and to the configuration
 * model. An add or edit handler opens a modal search dialog and subscribes a confirm handler; that
 * handler reads the selection from the dialog's sender and changes the object that is current in a
 * binding source. The model is nested: the current ClsConfigNotaEntrada holds the CST/CSOSN, IPI,
 * PIS and COFINS entries; a CST/CSOSN entry holds output situations and CFOP entries; IPI and PIS
 * entries hold output situations. After a model change the binding source is reset and, for
 * appends, moved to its last row. Delete handlers ask for confirmation, and CurrentChanged
 * handlers refresh a label tooltip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenvoVex;
using GarriLor.NaturezaOperacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Ipi;
using GarriLor.Tributacao.SitTrib.Pis;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public partial class FrmConfigNotaEntrada
    {
        // Evento frmSitTribIcmsBuscaCst.btnConfirmarClick_User
        private void frmSitTribIcmsBuscaCst_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current).AddConfiguracoesCstCsosn(new ClsConfigNotaEntradaCstCsosn(0, ((List<ClsSitTribIcms>)sender).First(), new List<ClsConfigNotaEntradaCstCsosnCfopEntrada>(),new List<ClsConfigNotaEntradaCstCsosnSaida>(),(ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current));
            // The new entry went into the model list, not through the binding source, so
            // ResetBindings is needed for the grid to show it; false signals that only the list
            // contents changed, not the item properties.
            bdsConfiguracoesCstCsosn.ResetBindings(false);
            // Moves the position to the last row, where an appended entry appears, so the user
            // lands on it.
            bdsConfiguracoesCstCsosn.MoveLast();
        }

        // Evento dtgConfiguracoesCstCsosn.UserDeletingRow
        private void dtgConfiguracoesCstCsosn_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Short-circuit: with no current entry the deletion is cancelled without a prompt and
            // the cast never runs; otherwise any answer but Yes cancels it.
            e.Cancel = bdsConfiguracoesCstCsosn.Current == null || MessageBox.Show(
                @"Remover configurações do CST/CSOSN """ + ((ClsConfigNotaEntradaCstCsosn)bdsConfiguracoesCstCsosn.Current).CodigoSitTribIcms + @"""?",
                @"Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        // Evento dtgConfiguracoesCstCsosn.UpdateItem
        private void dtgConfiguracoesCstCsosn_UpdateItem_User(object sender, EventArgs e)
        {
            // Without a current note configuration there is nothing to edit, so no dialog opens.
            if (bdsConfigNotaEntrada.Current != null)
            {
                // The dialog gets the company's TipoRegimeTributario from the ClsDadosEmpresa
                // instance, read each time the dialog is opened.
                var buscaSitTribIcms = new FrmSitTribIcmsBusca(false, ClsDadosEmpresa.GetInstancia().TipoRegimeTributario);
                // A new dialog is made on each edit, so this subscription is attached once per
                // instance; its handler replaces the situation of the current row instead of
                // adding one.
                buscaSitTribIcms.btnConfirmarClick_User += frmSitTribIcmsBuscaCstAlterar_btnConfirmarClick_User;
                // ShowDialog is modal, so bdsConfiguracoesCstCsosn.Current cannot change before
                // the confirm handler runs and edits it.
                buscaSitTribIcms.ShowDialog();
            }
        }

        // Evento frmSitTribIcmsBuscaCstAlterar.btnConfirmarClick_User
        private void frmSitTribIcmsBuscaCstAlterar_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsConfigNotaEntradaCstCsosn)bdsConfiguracoesCstCsosn.Current).SetSitTribIcms(((List<ClsSitTribIcms>)sender).First());
            // No MoveLast here: the edited row stays current, and only its displayed values need
            // refreshing.
            bdsConfiguracoesCstCsosn.ResetBindings(false);
        }

        // Evento bdsConfiguracoesCstCsosn.CurrentChanged
        private void bdsConfiguracoesCstCsosn_CurrentChanged(object sender, EventArgs e)
        {
            // Passing an empty string clears the tooltip when no CST/CSOSN entry is selected.
            if (bdsConfiguracoesCstCsosn.Current != null)
                ttpConfigNotaEntrada.SetToolTip(lblCsoCsosnDisplay, ((ClsConfigNotaEntradaCstCsosn)bdsConfiguracoesCstCsosn.Current).CodigoDescricaoSitTribIcms);
            else
                ttpConfigNotaEntrada.SetToolTip(lblCsoCsosnDisplay, "");
        }

        // Evento dtgConfiguracoesCstSaida.RowAddNewItem
        private void dtgConfiguracoesCstSaida_AddNewItem_User(object sender, EventArgs e)
        {
            
            // Output situations belong to a CST/CSOSN entry, so one must be selected first;
            // otherwise the user just gets a notice.
            if (bdsConfiguracoesCstCsosn.Current != null)
            {
                // Gathers the ICMS situations already linked as outputs and gives them to the
                // dialog; on confirm the whole list is replaced by what the dialog returns.
                var tempLista = new List<ClsSitTribIcms>();
                foreach (var tempConfigCstSaida in ((ClsConfigNotaEntradaCstCsosn)bdsConfiguracoesCstCsosn.Current).ConfiguracoesCstSaida)
                    tempLista.Add(tempConfigCstSaida.GetSitTribIcms());
                var buscaSitTribIcms = new FrmSitTribIcmsBusca(tempLista);
                buscaSitTribIcms.btnConfirmarClick_User += frmSitTribIcmsBuscaCstSaida_btnConfirmarClick_User;
                buscaSitTribIcms.ShowDialog();
            }
            else
                MessageBox.Show("Escolha um CST/CSOSN.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // Evento frmSitTribIcmsBuscaCstSaida.btnConfirmarClick_User
        private void frmSitTribIcmsBuscaCstSaida_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsConfigNotaEntradaCstCsosn)bdsConfiguracoesCstCsosn.Current).ConfiguracoesCstSaida.Clear();
            // Rebuilds the outputs from the dialog's list with id 0. Example: outputs {A, B},
            // dialog returns {B, C}; after Clear and this loop the list is {B, C}, and B is a
            // fresh object, not the old one.
            foreach (var tempSitTribIcms in ((List<ClsSitTribIcms>)sender))
                ((ClsConfigNotaEntradaCstCsosn)bdsConfiguracoesCstCsosn.Current).ConfiguracoesCstSaida.Add(new ClsConfigNotaEntradaCstCsosnSaida(0,(ClsConfigNotaEntradaCstCsosn)bdsConfiguracoesCstCsosn.Current, tempSitTribIcms));
            // The parent binding source bdsConfiguracoesCstCsosn is reset here, not
            // bdsConfiguracoesCstSaida.
            bdsConfiguracoesCstCsosn.ResetBindings(false);
        }

        // Evento dtgConfiguracoesCstSaida.UserDeletingRow
        private void dtgConfiguracoesCstSaida_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Same rule as the other delete handlers: with nothing current it cancels without a
            // prompt, and any answer but Yes cancels.
            e.Cancel = bdsConfiguracoesCstSaida.Current == null || MessageBox.Show(
                @"Remover CST/CSOSN de saída """ + ((ClsConfigNotaEntradaCstCsosnSaida)bdsConfiguracoesCstSaida.Current).CodigoSitTribIcms + @"""?",
                @"Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        // Evento dtgConfiguracoesCstCsosnCfopEntrada.RowAddNewItem
        private void dtgConfiguracoesCstCsosnCfopEntrada_AddNewItem_User(object sender, EventArgs e)
        {
            // CFOP entries hang off the selected CST/CSOSN entry, so without one the user only
            // gets a notice.
            if (bdsConfiguracoesCstCsosn.Current != null)
            {
                // The nature-of-operation dialog is created once and cached in the field.
                // Subscribing only inside this null check keeps repeated opens from attaching the
                // handler again, which would add the same CFOP once per subscription.
                if (_frmNatOpBuscaAddCstCsosnCfopEntrada == null)
                {
                    _frmNatOpBuscaAddCstCsosnCfopEntrada = new FrmNaturezaOperacaoBusca(true);
                    _frmNatOpBuscaAddCstCsosnCfopEntrada.btnConfirmarClick_User += _frmNatOpBuscaAddCstCsosnCfopEntrada_btnConfirmarClick_User;
                }
                // The cached instance is shown again on every add, so it is reused across calls
                // rather than recreated.
                _frmNatOpBuscaAddCstCsosnCfopEntrada.ShowDialog();
            }
            else
                MessageBox.Show("Escolha um CST/CSOSN.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // Evento _frmNatOpBuscaAddCstCsosnCfopEntrada.btnConfirmarClick_User
        private void _frmNatOpBuscaAddCstCsosnCfopEntrada_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsConfigNotaEntradaCstCsosn)bdsConfiguracoesCstCsosn.Current).AddConfiguracoesCfopEntrada(new ClsConfigNotaEntradaCstCsosnCfopEntrada(0, (ClsConfigNotaEntradaCstCsosn)bdsConfiguracoesCstCsosn.Current,
                (ClsNaturezaOperacao)sender
            ));
            // This dialog's sender is a single ClsNaturezaOperacao, not a list; the new CFOP entry
            // is linked to the current CST/CSOSN entry, and its binding source is reset.
            bdsConfiguracoesCstCsosnCfopEntrada.ResetBindings(false);
            // Selects the appended CFOP row.
            bdsConfiguracoesCstCsosnCfopEntrada.MoveLast();
        }

        // Evento dtgConfiguracoesCstCsosnCfopEntrada.UserDeletingRow
        private void dtgConfiguracoesCstCsosnCfopEntrada_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The prompt shows the CFOP through Cfop.ToString(); with nothing current the deletion
            // is cancelled without a prompt.
            e.Cancel = bdsConfiguracoesCstCsosnCfopEntrada.Current == null || MessageBox.Show(
                @"Remover CFOP """ + ((ClsConfigNotaEntradaCstCsosnCfopEntrada)bdsConfiguracoesCstCsosnCfopEntrada.Current).Cfop.ToString() + @"""?",
                @"Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        // Evento dtgIPIEntrada.UserAddingRow
        private void dtgIPIEntrada_AddNewItem_User(object sender, EventArgs e)
        {
            // IPI entries attach to the current note configuration, so without one nothing
            // happens.
            if (bdsConfigNotaEntrada.Current != null)
            {
                var frmBuscaSitTribIpi = new FrmSitTribIpiBusca(false, true);
                // A fresh dialog per add, so the handler is attached once per instance.
                frmBuscaSitTribIpi.btnConfirmarClick_User += frmSitTribIpiBusca_btnConfirmarClick_User;
                frmBuscaSitTribIpi.ShowDialog();
            }
        }

        // Evento frmSitTribIpiBusca.btnConfirmarClick_User
        private void frmSitTribIpiBusca_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current).AddConfiguracoesIpi(new ClsConfigNotaEntradaIpi(0,
                ((List<ClsSitTribIpi>)sender).First(),
                new List<ClsConfigNotaEntradaIpiSaida>(), (ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current));
            // Refreshes the IPI grid after the model append, then selects the new last row.
            bdsConfiguracoesIpi.ResetBindings(false);
            bdsConfiguracoesIpi.MoveLast();
        }

        // Evento dtgIPIEntrada.UserDeletingRow
        private void dtgIPIEntrada_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Cancels unless there is a current IPI entry and the user answers Yes.
            e.Cancel = bdsConfiguracoesIpi.Current == null || MessageBox.Show(
                @"Remover configurações do CST IPI """ + ((ClsConfigNotaEntradaIpi)bdsConfiguracoesIpi.Current).CodigoSitTribIpi + @"""?",
                @"Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        // Evento dtgIPIEntrada.UserEditingRow
        private void dtgIPIEntrada_UpdateItem_User(object sender, EventArgs e)
        {
            if (bdsConfigNotaEntrada.Current != null)
            {
                // Same dialog arguments as the add path; only the subscribed handler differs, and
                // it replaces the situation of the current IPI row.
                var frmBuscaSitTribIpi = new FrmSitTribIpiBusca(false, true);
                frmBuscaSitTribIpi.btnConfirmarClick_User += frmSitTribIpiBuscaAlterar_btnConfirmarClick_User;
                frmBuscaSitTribIpi.ShowDialog();
            }
        }

        // Evento frmSitTribIpiBuscaAlterar.btnConfirmarClick_User
        private void frmSitTribIpiBuscaAlterar_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsConfigNotaEntradaIpi)bdsConfiguracoesIpi.Current).SetSitTribIpi(((List<ClsSitTribIpi>)sender).First());
            // The row stays current; only its values are refreshed.
            bdsConfiguracoesIpi.ResetBindings(false);
        }

        // Evento bdsConfiguracoesIpi.CurrentChanged
        private void bdsConfiguracoesIpi_CurrentChanged(object sender, EventArgs e)
        {
            // An empty string clears the tooltip when no IPI entry is selected.
            if (bdsConfiguracoesIpi.Current != null)
                ttpConfigNotaEntrada.SetToolTip(lblCstIPIEntrada, ((ClsConfigNotaEntradaIpi)bdsConfiguracoesIpi.Current).CodigoDescricaoSitTribIpi);
            else
                ttpConfigNotaEntrada.SetToolTip(lblCstIPIEntrada, "");
        }

        // Evento dtgCstIPISaida.AddNewItem
        private void dtgCstIPISaida_AddNewItem_User(object sender, EventArgs e)
        {
            // Output IPI situations need a selected IPI entry; otherwise the user gets a notice.
            if (bdsConfiguracoesIpi.Current != null)
            {
                // Current output situations go to the dialog so its result can replace the full
                // set on confirm.
                var listSitTribIpi = new List<ClsSitTribIpi>();
                foreach (var tempConfigIpiEntrada in ((ClsConfigNotaEntradaIpi)bdsConfiguracoesIpi.Current).ConfiguracoesIpiSaida)
                    listSitTribIpi.Add(tempConfigIpiEntrada.GetSitTribIpi());
                var frmBuscaSitTribIpi = new FrmSitTribIpiBusca(listSitTribIpi, false);
                frmBuscaSitTribIpi.btnConfirmarClick_User += frmSitTribIpiBuscaSaida_btnConfirmarClick_User;
                frmBuscaSitTribIpi.ShowDialog();
            }
            else
                MessageBox.Show(@"Escolha um CST IPI de entrada.", @"Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // Evento frmSitTribIpiBuscaSaida.btnConfirmarClick_User
        private void frmSitTribIpiBuscaSaida_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // Copies the list of references before clearing, so a failure midway can restore it.
            // Example: outputs {A, B}; if adding the second returned item throws, the catch puts
            // back {A, B} through the property setter.
            var lista = new List<ClsConfigNotaEntradaIpiSaida>(((ClsConfigNotaEntradaIpi)bdsConfiguracoesIpi.Current).ConfiguracoesIpiSaida);
            try
            {
                ((ClsConfigNotaEntradaIpi)bdsConfiguracoesIpi.Current).ConfiguracoesIpiSaida.Clear();
                foreach (var tempSitTribIpi in ((List<ClsSitTribIpi>)sender))
                    ((ClsConfigNotaEntradaIpi)bdsConfiguracoesIpi.Current).AddConfigIpiSaida(new ClsConfigNotaEntradaIpiSaida(0, tempSitTribIpi, (ClsConfigNotaEntradaIpi)bdsConfiguracoesIpi.Current));
            }
            catch
            {
                ((ClsConfigNotaEntradaIpi)bdsConfiguracoesIpi.Current).ConfiguracoesIpiSaida = lista;
                // Rethrows after the restore, so callers still see the original exception.
                throw;
            }
            finally
            {
                // Runs on both success and failure, so the grid reflects either the new list or
                // the restored one.
                bdsConfiguracoesIpi.ResetBindings(false);
            }
        }

        // Evento dtgCstIPISaida.UserDeletingRow
        private void dtgCstIPISaida_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // With no current IPI entry the deletion is cancelled without a prompt; otherwise the
            // prompt shows the selected output's code and any answer but Yes cancels.
            e.Cancel = bdsConfiguracoesIpi.Current == null || MessageBox.Show(
                @"Remover CST IPI de saída """ + ((ClsConfigNotaEntradaIpiSaida)bdsConfiguracoesIpiSaida.Current).CodigoSitTribIpi + @"""?",
                @"Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        // Evento dtgPISEntrada.RowAddNewItem
        private void dtgPISEntrada_AddNewItem_User(object sender, EventArgs e)
        {
            if (bdsConfigNotaEntrada.Current != null)
            {
                // The PIS dialog gets the company's IncidenciaTributaria and, besides confirm,
                // raises UsarConfiguracaoProduto, which has its own handler.
                var frmBuscaSitTribPis = new FrmConfigNotaEntradaSitTribPisBusca(false, true, ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
                frmBuscaSitTribPis.btnConfirmarClick_User += frmSitTribPisBusca_btnConfirmarClick_User;
                frmBuscaSitTribPis.UsarConfiguracaoProduto += frmSitTribPisBusca_UsarConfiguracaoProduto;
                frmBuscaSitTribPis.ShowDialog();
            }
        }

        // Evento frmSitTribPisBusca.btnConfirmarClick_User
        private void frmSitTribPisBusca_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current).AddConfiguracoesPis(new ClsConfigNotaEntradaPis(0, ((List<ClsSitTribPis>)sender).First(), new List<ClsConfigNotaEntradaPisSaida>(), (ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current));
            // Refreshes the PIS grid and selects the appended entry.
            bdsConfiguracoesPis.ResetBindings(false);
            bdsConfiguracoesPis.MoveLast();
        }

        // Evento frmSitTribPisBusca.UsarConfiguracaoProduto
        private void frmSitTribPisBusca_UsarConfiguracaoProduto()
        {
            ((ClsConfigNotaEntrada) bdsConfigNotaEntrada.Current).AddConfiguracoesPis(new ClsConfigNotaEntradaPis(0, null, new List<ClsConfigNotaEntradaPisSaida>(), (ClsConfigNotaEntrada) bdsConfigNotaEntrada.Current));
            // UsarConfiguracaoProduto adds a PIS entry whose situation is null, with an empty
            // output list; the parameterless handler fits that event's signature.
            bdsConfiguracoesPis.ResetBindings(false);
            bdsConfiguracoesPis.MoveLast();
        }

        // Evento dtgPISEntrada.UserDeletingRow
        private void dtgPISEntrada_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Same confirm-or-cancel rule as the other delete handlers.
            e.Cancel = bdsConfiguracoesPis.Current == null || MessageBox.Show(
                @"Remover configurações do PIS """ + ((ClsConfigNotaEntradaPis)bdsConfiguracoesPis.Current).CodigoSitTribPis + @"""?",
                @"Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }

        // Evento dtgPISEntrada.UserEditingRow
        private void dtgPISEntrada_UpdateItem_User(object sender, EventArgs e)
        {
            if (bdsConfigNotaEntrada.Current != null)
            {
                // The edit dialog does not subscribe UsarConfiguracaoProduto, so an edit can only
                // set a concrete situation.
                var frmBuscaSitTribPis = new FrmConfigNotaEntradaSitTribPisBusca(false, true, ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
                frmBuscaSitTribPis.btnConfirmarClick_User += frmSitTribPisBuscaAlterar_btnConfirmarClick_User;
                frmBuscaSitTribPis.ShowDialog();
            }
        }

        // Evento frmSitTribPisBuscaAlterar.btnConfirmarClick_User
        private void frmSitTribPisBuscaAlterar_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsConfigNotaEntradaPis)bdsConfiguracoesPis.Current).SetSitTribPis(((List<ClsSitTribPis>)sender).First());
            // Only values of the current PIS row changed, so there is no MoveLast.
            bdsConfiguracoesPis.ResetBindings(false);
        }

        // Evento bdsConfiguracoesPis.CurrentChanged
        private void bdsConfiguracoesPis_CurrentChanged(object sender, EventArgs e)
        {
            // An empty string clears the tooltip when no PIS entry is selected.
            if (bdsConfiguracoesPis.Current != null)
                ttpConfigNotaEntrada.SetToolTip(lblCstPisEntrada, ((ClsConfigNotaEntradaPis)bdsConfiguracoesPis.Current).CodigoDescricaoSitTribPis);
            else
                ttpConfigNotaEntrada.SetToolTip(lblCstPisEntrada, "");
        }

        // Evento dtgCstPISSaida.AddNewItem
        private void dtgCstPISSaida_AddNewItem_User(object sender, EventArgs e)
        {
            // Output PIS situations need a selected PIS entry; otherwise the user gets a notice.
            if (bdsConfiguracoesPis.Current != null)
            {
                var listSitTribPis = new List<ClsSitTribPis>();
                foreach (var tempConfigPisEntrada in ((ClsConfigNotaEntradaPis)bdsConfiguracoesPis.Current).ConfiguracoesPisSaida)
                    listSitTribPis.Add(tempConfigPisEntrada.GetSitTribPis());
                // Gives the dialog the outputs already linked, plus the company incidence; the
                // confirm handler replaces the full set.
                var frmBuscaSitTribPis = new FrmSitTribPisBusca(listSitTribPis, false, ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
                frmBuscaSitTribPis.btnConfirmarClick_User += frmSitTribPisBuscaSaida_btnConfirmarClick_User;
                frmBuscaSitTribPis.ShowDialog();
            }
            else
                MessageBox.Show(@"Escolha um CST PIS de entrada.", @"Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // Evento frmSitTribPisBuscaSaida.btnConfirmarClick_User
        private void frmSitTribPisBuscaSaida_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // Same snapshot-and-restore pattern as IPI: the copy lets the catch put the old
            // outputs back if building the new ones throws.
            var lista = new List<ClsConfigNotaEntradaPisSaida>(((ClsConfigNotaEntradaPis)bdsConfiguracoesPis.Current).ConfiguracoesPisSaida);
            try
            {
                ((ClsConfigNotaEntradaPis)bdsConfiguracoesPis.Current).ConfiguracoesPisSaida.Clear();
                foreach (var tempSitTribPis in ((List<ClsSitTribPis>)sender))
                    ((ClsConfigNotaEntradaPis)bdsConfiguracoesPis.Current).AddConfigPisSaida(new ClsConfigNotaEntradaPisSaida(0, tempSitTribPis, (ClsConfigNotaEntradaPis)bdsConfiguracoesPis.Current));
            }
            catch
            {
                ((ClsConfigNotaEntradaPis)bdsConfiguracoesPis.Current).ConfiguracoesPisSaida = lista;
                // Rethrows after the restore, so the failure is not swallowed.
                throw;
            }
            finally
            {
                // Refreshes the grid whether the outputs were replaced or restored.
                bdsConfiguracoesPis.ResetBindings(false);
            }
        }

        // Evento dtgCstPISSaida.UserDeletingRow
        private void dtgCstPISSaida_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // With no current PIS entry the deletion is cancelled without a prompt; otherwise any
            // answer but Yes cancels.
            e.Cancel = bdsConfiguracoesPis.Current == null || MessageBox.Show(
                @"Remover CST PIS de saída """ + ((ClsConfigNotaEntradaPisSaida)bdsConfiguracoesPisSaida.Current).CodigoSitTribPis + @"""?",
                @"Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }
        
        // Evento dtgCOFINSEntrada.RowAddNewItem
        private void dtgCOFINSEntrada_AddNewItem_User(object sender, EventArgs e)
        {
            if (bdsConfigNotaEntrada.Current != null)
            {
                // COFINS follows the PIS path: a company-incidence dialog with both confirm and
                // UsarConfiguracaoProduto subscribed.
                var frmBuscaSitTribCofins = new FrmConfigNotaEntradaSitTribCofinsBusca(false, true, ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
                frmBuscaSitTribCofins.btnConfirmarClick_User += frmSitTribCofinsBusca_btnConfirmarClick_User;
                frmBuscaSitTribCofins.UsarConfiguracaoProduto += frmSitTribCofinsBusca_UsarConfiguracaoProduto;
                frmBuscaSitTribCofins.ShowDialog();
            }
        }

        // Evento frmSitTribCofinsBusca.btnConfirmarClick_User
        private void frmSitTribCofinsBusca_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current).AddConfiguracoesCofins(new ClsConfigNotaEntradaCofins(0, ((List<ClsSitTribCofins>)sender).First(), new List<ClsConfigNotaEntradaCofinsSaida>(), (ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current));
            // Refreshes the COFINS grid and moves to the appended entry.
            bdsConfiguracoesCofins.ResetBindings(false);
            bdsConfiguracoesCofins.MoveLast();
        }

        // Evento frmSitTribCofinsBusca.UsarConfiguracaoProduto
        private void frmSitTribCofinsBusca_UsarConfiguracaoProduto()
        {
            ((ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current).AddConfiguracoesCofins(new ClsConfigNotaEntradaCofins(0, null, new List<ClsConfigNotaEntradaCofinsSaida>(), (ClsConfigNotaEntrada)bdsConfigNotaEntrada.Current));
            // Adds a COFINS entry with a null situation and no outputs, then selects it.
            bdsConfiguracoesCofins.ResetBindings(false);
            bdsConfiguracoesCofins.MoveLast();
        }
        
        // Evento dtgCOFINSEntrada.UserDeletingRow
        private void dtgCOFINSEntrada_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Cancels when no COFINS entry is current or the user does not answer Yes.
            e.Cancel = bdsConfiguracoesCofins.Current == null || MessageBox.Show(
                @"Remover configurações do CST COFINS """ + ((ClsConfigNotaEntradaCofins)bdsConfiguracoesCofins.Current).CodigoSitTribCofins + @"""?",
                @"Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
        }
    }
}
