/*
 * Event handlers of the MDF-e form that keep the current ClsMDFeFull, taken from bdsMDFe.Current,
 * in step with its controls for drivers, traction vehicle, contracting party, CIOT entries,
 * payment components and installments. The driver and vehicle pickers create VeiculoTracao on
 * demand, and the removal and clear handlers set it back to null once it holds neither a vehicle
 * nor drivers. After changing data, most handlers call ResetBindings(false) on the matching
 * binding source so that bound controls re-read their values. Several handlers catch errors and
 * show them through FrmMensagem, while the two CEP key handlers discard them.
 */
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Mensagem;
using GarriLor.Cadastros.Condutor;
using GarriLor.Cadastros.Veiculo;
using GarriLor.MDFe.InfCiot;
using GarriLor.MDFe.Pagamento;
using GarriLor.Padroes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GarriLor.MDFe.VeiculoTracao;

namespace GarriLor.MDFe
{
    public partial class FrmMDFe : FrmModeloFull
    {
        /// <summary>
        /// Opens the driver search dialog; its confirm callback receives the chosen ClsCondutor as
        /// the sender s1 and appends it to the traction vehicle's driver list.
        /// </summary>
        private void dtgCondutores_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                FrmCondutorBusca frmBusca = new FrmCondutorBusca();
                frmBusca.btnConfirmarClick_User += (object s1, EventArgs e1) => 
                {
                    // VeiculoTracao is created with id 0, no vehicle, an empty driver list, an
                    // empty string and Emitente, and is linked back to the current MDF-e, so a
                    // driver can be added before any vehicle is picked.
                    if (((ClsMDFeFull)bdsMDFe.Current).VeiculoTracao == null)
                        ((ClsMDFeFull)bdsMDFe.Current).VeiculoTracao = new ClsMDFeVeiculoTracao(0, null, new List<ClsMDFeVeiculoTracaoCondutor>(), string.Empty, EnumInfContratante.Emitente, ((ClsMDFeFull)bdsMDFe.Current));

                    // Drivers are matched by GetId, so picking one already in the list throws
                    // instead of adding it twice.
                    if (((ClsMDFeFull)bdsMDFe.Current).VeiculoTracao.Condutores.Any(it => it.Condutor.GetId() == ((ClsCondutor)s1).GetId()))
                        throw new Exception("Condutor já adicionado");

                    ((ClsMDFeFull)bdsMDFe.Current).VeiculoTracao.Condutores.Add(new ClsMDFeVeiculoTracaoCondutor(0, (ClsCondutor)s1, ((ClsMDFeFull)bdsMDFe.Current).VeiculoTracao));

                    // Passing false signals that the items changed but the schema did not, so the
                    // grid only re-reads its values.
                    bdsMDFe.ResetBindings(false);
                };
                frmBusca.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
        }
        /// <summary>
        /// Runs after the grid has removed the row. If that left no drivers and no vehicle is set,
        /// VeiculoTracao goes back to null, undoing the on-demand creation.
        /// </summary>
        private void dtgCondutores_RowRemoved_User(object sender, DataGridViewRowEventArgs e)
        {
            try
            {
                if (((ClsMDFeFull)bdsMDFe.Current).VeiculoTracao != null)
                {
                    if (!((ClsMDFeFull)bdsMDFe.Current).VeiculoTracao.Condutores.Any() && ((ClsMDFeFull)bdsMDFe.Current).VeiculoTracao.Veiculo == null)
                        ((ClsMDFeFull)bdsMDFe.Current).VeiculoTracao = null;

                    bdsMDFe.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
        }
        /// <summary>
        /// Opens the vehicle search dialog; the confirm callback creates VeiculoTracao the same way
        /// as the driver picker if needed, then replaces any earlier vehicle with the chosen
        /// ClsVeiculo.
        /// </summary>
        private void btnBuscarVeiculo_Click(object sender, EventArgs e)
        {
            try
            {
                FrmVeiculoBusca frmBusca = new FrmVeiculoBusca();
                frmBusca.btnConfirmarClick_User += (object s1, EventArgs e1) => 
                {
                    if (((ClsMDFeFull)bdsMDFe.Current).VeiculoTracao == null)
                        ((ClsMDFeFull)bdsMDFe.Current).VeiculoTracao = new ClsMDFeVeiculoTracao(0, null, new List<ClsMDFeVeiculoTracaoCondutor>(), string.Empty, EnumInfContratante.Emitente, ((ClsMDFeFull)bdsMDFe.Current));

                    ((ClsMDFeFull)bdsMDFe.Current).VeiculoTracao.Veiculo = (ClsVeiculo)s1;
                    bdsMDFe.ResetBindings(false);
                };
                frmBusca.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
        }
        /// <summary>
        /// With no drivers left, the whole VeiculoTracao is dropped; otherwise only Veiculo is
        /// cleared so the drivers are kept. For example, two drivers and a vehicle become two
        /// drivers and no vehicle.
        /// </summary>
        private void btnLimparVeiculo_Click(object sender, EventArgs e)
        {
            try
            {
                if (((ClsMDFeFull)bdsMDFe.Current).VeiculoTracao != null)
                {
                    if (!((ClsMDFeFull)bdsMDFe.Current).VeiculoTracao.Condutores.Any())
                        ((ClsMDFeFull)bdsMDFe.Current).VeiculoTracao = null;
                    else
                        ((ClsMDFeFull)bdsMDFe.Current).VeiculoTracao.Veiculo = null;

                    bdsMDFe.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
        }
        /// <summary>
        /// Export is refused unless PodeExportarXML is true. The file name is the access key
        /// followed by "-MDFe.xml", and the success message appears only if ExportarMDFe returns
        /// without throwing.
        /// </summary>
        private void tsbExportarXML_Click(object sender, EventArgs e)
        {
            try
            {
                if (!((ClsMDFeFull)bdsMDFe.Current).PodeExportarXML)
                    throw new Exception("O XML da MDF-e não pode ser exportado.");

                string arquivoPath = GetFileNameFullExportarXml($"{((ClsMDFeFull)bdsMDFe.Current).ChaveAcesso}-MDFe.xml");

                ExportarMDFe(arquivoPath);
                FrmMensagem.ShowMsg("MDF-e exportada com sucesso.", "Exportação MDF-e");
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
        }

        /// <summary>
        /// Loading and unloading details can be edited only while the full-load option is checked.
        /// </summary>
        private void chkCargaLotacao_CheckedChanged_1(object sender, EventArgs e)
        {
            gbpxCarregamentoDescarregamento.Enabled = chkCargaLotacao.Checked;
        }

        /// <summary>
        /// Looks up the loading CEP from the unmasked text on every key release. A match disables
        /// manual longitude and latitude entry; no match clears the CEP box and enables the
        /// coordinate fields. Any exception is discarded, which leaves the controls as they were.
        /// </summary>
        private void mskCepCarrega_KeyUp_1(object sender, KeyEventArgs e)
        {
            try
            {
                ClsCepContract objClsCep = ClsBuscaCep.ConsultaCep(mskCepCarrega.TextSemMascara_User);

                if (objClsCep != null)
                {
                    txtLongitudeCarrega.Enabled = false;
                    txtLatitudeCarrega.Enabled = false;
                }
                else
                {
                    mskCepCarrega.ResetText();
                    txtLongitudeCarrega.Enabled = true;
                    txtLatitudeCarrega.Enabled = true;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Works like the loading CEP handler, but for the unloading CEP and its coordinate fields.
        /// </summary>
        private void maskedTextBoxDefault1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                ClsCepContract objClsCep = ClsBuscaCep.ConsultaCep(mskCepDescarrega.TextSemMascara_User);

                if (objClsCep != null)
                {
                    txtLongitudeDescarrega.Enabled = false;
                    txtLatidudeDescarrega.Enabled = false;
                }
                else
                {
                    mskCepDescarrega.ResetText();
                    txtLongitudeDescarrega.Enabled = true;
                    txtLatidudeDescarrega.Enabled = true;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// The type check guards the casts below, so any other selected value leaves the
        /// contracting-party field as it is.
        /// </summary>
        private void cmbFretePorConta_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbFretePorConta.SelectedValue != null && cmbFretePorConta.SelectedValue.GetType().Equals(typeof(EnumInfContratante)))
            {
               // The document field is enabled only for Contratante or Estrangeiro.
               txtDocContratante.Enabled = ((EnumInfContratante)cmbFretePorConta.SelectedValue) == EnumInfContratante.Contratante || ((EnumInfContratante)cmbFretePorConta.SelectedValue) == EnumInfContratante.Estrangeiro ;
               // When the field is disabled, the stored document is cleared so that no earlier
               // value stays on the MDF-e.
               if (!txtDocContratante.Enabled && bdsMDFe.Current != null)
                    ((ClsMDFeFull)bdsMDFe.Current).DocInfContratante = String.Empty;
            }
        }

        /// <summary>
        /// Each radio-button handler copies its checked state into one flag of the current payment.
        /// The event fires on both check and uncheck, so the flags of the selected and the
        /// deselected buttons are both updated.
        /// </summary>
        private void rdbBancoAgencia_CheckedChanged(object sender, EventArgs e)
        {
            if (bdsInformacoesPagamento.Current != null)
            {
                ClsMDFePagamento info = (ClsMDFePagamento)bdsInformacoesPagamento.Current;
                info.IsBancoAgencia = rdbBancoAgencia.Checked;
                bdsInformacoesPagamento.ResetBindings(false);
            }
        }

        private void rdbCnpjIpef_CheckedChanged(object sender, EventArgs e)
        {
            if (bdsInformacoesPagamento.Current != null)
            {
                ClsMDFePagamento info = (ClsMDFePagamento)bdsInformacoesPagamento.Current;
                info.IsCnpjIpef = rdbCnpjIpef.Checked;
                bdsInformacoesPagamento.ResetBindings(false);
            }
        }

        private void rdbPix_CheckedChanged(object sender, EventArgs e)
        {
            if (bdsInformacoesPagamento.Current != null)
            {
                ClsMDFePagamento info = (ClsMDFePagamento)bdsInformacoesPagamento.Current;
                info.IsPix = rdbPix.Checked;
                bdsInformacoesPagamento.ResetBindings(false);
            }
        }

        /// <summary>
        /// Adds a blank CIOT entry tied to the current MDF-e; nothing happens when no MDF-e is
        /// current.
        /// </summary>
        private void dtgInfCiot_AddNewItem_User(object sender, EventArgs e)
        {
            if (bdsMDFe.Current != null)
            {
                ClsMDFeFull mdfe = (ClsMDFeFull)bdsMDFe.Current;
                mdfe.InfCiots.Add(new ClsMDFeInfCiot(mdfe));
                bdsInfCiot.ResetBindings(false);
            }
        }
        private void dtgInfCiot_RowRemoved_User(object sender, DataGridViewRowEventArgs e)
            => bdsInfCiot.ResetBindings(false);
        private void dtgInfCiot_CellValueChanged(object sender, DataGridViewCellEventArgs e)
            => bdsInfCiot.ResetBindings(false);
        private void dtgComponentes_AddNewItem_User(object sender, EventArgs e)
        {
            if (bdsMDFe.Current != null)
            {
                ClsMDFeFull mdfe = (ClsMDFeFull)bdsMDFe.Current;
                // A new component starts as Frete with value 0 and is appended to the payment's
                // component list.
                mdfe.Pagamento.Componentes.Add(new ClsMDFePagamentoComponente(0, EnumTipoComponente.Frete, 0, (ClsMDFePagamento)bdsInformacoesPagamento.Current, null));
                bdsInformacoesPagamento.ResetBindings(false);
            }
        }
        private void dtgComponentes_RowRemoved_User(object sender, DataGridViewRowEventArgs e) 
            => bdsInformacoesPagamento.ResetBindings(false);
        private void dtgComponentes_CellValueChanged(object sender, DataGridViewCellEventArgs e) 
            => bdsInformacoesPagamento.ResetBindings(false);
        private void dtgParcelas_AddNewItem_User(object sender, EventArgs e)
        {
            if (bdsInformacoesPagamento.Current != null)
            {
                ClsMDFePagamento pag = (ClsMDFePagamento)bdsInformacoesPagamento.Current;
                
                // The number is Count + 1, taken before the add, with today's date and value 0.
                // With two installments, the new one gets number 3.
                pag.Parcelas.Add(new ClsMDFePagamentoParcela(0, pag.Parcelas.Count + 1, DateTime.Now, 0, (ClsMDFePagamento)bdsInformacoesPagamento.Current));
                bdsInformacoesPagamento.ResetBindings(false);
            }
        }
        private void dtgParcelas_RowRemoved_User(object sender, DataGridViewRowEventArgs e)
        {
            if (bdsInformacoesPagamento.Current != null)
            {
                ClsMDFePagamento pag = (ClsMDFePagamento)bdsInformacoesPagamento.Current;
                
                // Renumbers the remaining installments from 1 in list order, so removing number 2
                // from 1, 2, 3 turns the remaining 1, 3 into 1, 2.
                int numeroParcela = 1;
                pag.Parcelas.ForEach(parcela =>
                {
                    parcela.NumeroParcela = numeroParcela;
                    numeroParcela++;
                });
                bdsInformacoesPagamento.ResetBindings(false);
            }
        }
        private void dtgParcelas_CellValueChanged(object sender, DataGridViewCellEventArgs e) 
            => bdsInformacoesPagamento.ResetBindings(false);

        /// <summary>
        /// The components container is disposed only when disposing is true, while the base Dispose
        /// always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
