/*
 * Handles the user events of a form that edits a catalog and digital-menu configuration held in
 * Config. It covers opening hours and discount coupons, copying the site addresses, payment and
 * delivery options, WhatsApp linking through a polled status check, and saving. Hours and coupons
 * are edited in dialogs whose confirm event changes Config, after which FiltrarHorarios or
 * FiltrarCupons rebinds the grid. Saving validates the WhatsApp link, the empty-hours case and the
 * payment forms, then writes Config inside one PostgreSQL transaction before the base save runs.
 * Several checkbox handlers return early unless their control has focus, so changes made by code
 * don't repeat licence checks.
 */
namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo
{
    using JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto;
    using JalneRo.Administrativo.Licenca;
    using JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital;
    using JalneRo.Administrativo.Parametrizacoes.ConfigPix;
    using JalneRo.Padroes;
    using FenvoVex;
    using static FenvoVex.ClsStatica;
    using FenvoVex.Componentes;
    using FenvoVex.Extensions;
    using FenvoVex.Mensagem;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using JalneRo.Administrativo.Parametrizacoes.ConfigWhatsApp;
    using JalneRo.Administrativo.Parametrizacoes.ConfigWhatsApp.Controllers;
    using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
    using Timer = System.Windows.Forms.Timer;

    public partial class FrmConfigCatalogoOnlineMenuDigital : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Polls the WhatsApp link status and, while the link is inactive, asks the controller to
        /// refresh the QR code. Any exception stops the polling timer, clears the QR picture and
        /// shows the error, so a failing check doesn't repeat on every tick.
        /// </summary>
        private async Task StatusWhatsappVinculado_Tick(object sender, EventArgs e)
        {

            try
            {
                await WhatsAppController?.VerificaStatusVinculacao();

                if (WhatsAppController != null && WhatsAppController.StatusVinculacaoInativo)
                {
                    await WhatsAppController.AtualizarQrCode(
                        image =>
                        {
                            // The generate button reappears only when the callback receives no
                            // image, meaning no QR code was produced.
                            btnGerarQRCodeWhatsapp.Visible = image == null;
                            lblLoading.Visible = false;
                        }
                    );
                } 

                // Bindings are refreshed on every tick, not only when the link is inactive, so
                // controls bound to the controller show the latest status.
                bdsWhatsappController.ResetBindings(false);
            }
            catch (Exception ex)
            {
                _whatsappTimer?.Stop();
                ptbQRCodeWhatsapp.ImagemOriginal_User = null;
                bdsWhatsappController.ResetBindings(false);
                FrmMensagem.ShowMsg(ex);
            }
        }

        /// <summary>
        /// Garante que a cor tenha sempre o canal Alpha (Opacity) completo
        /// e a trate como sólida.
        /// </summary>
        private Color NormalizeColor(Color color)
        {
            // Opaque colors are returned unchanged. A color with A=128, R=10, G=20, B=30 becomes
            // A=255 with the same R, G and B.
            if (color.A == 255)
            {
                return color;
            }

            return Color.FromArgb(255, color.R, color.G, color.B);
        }

        /// <summary>
        /// Rebuilds the hours grid from Config.Horarios on each call. Only entries whose
        /// DiaDaSemana equals the day selected in cmbDiaDaSemana are kept, and they are placed in a
        /// new list built by ToList.
        /// </summary>
        private void FiltrarHorarios()
        {
            var todos = Config.Horarios;

            // The cast needs SelectedValue to hold an EnumDiaDaSemana;
            // cmbDiaDaSemana_SelectedIndexChanged checks that before calling.
            bdsHorarios.DataSource = new System.ComponentModel.BindingList<ClsConfigCatalogoHorario>(
                todos.Where(h => h.DiaDaSemana.Equals((EnumDiaDaSemana)cmbDiaDaSemana.SelectedValue)).ToList());

            // True is passed because the data source itself was replaced, not only its items.
            bdsHorarios.ResetBindings(true);
        }

        private void FiltrarCupons()
        {
            // Coupons are bound directly with no filter. The reset refreshes the grid after
            // Config.Cupons has been changed in place.
            bdsCupons.DataSource = Config.Cupons;
            bdsCupons.ResetBindings(false);
        }

        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            // Changes to the QR picture box come from polling, not from the user, so they are kept
            // out of the base handling applied to the other components.
            if (sender == ptbQRCodeWhatsapp) 
                return;

            base.ComponentesValueChanged_User(sender, e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving is refused when the WhatsApp option is checked but the link is inactive.
                // A null controller counts as not inactive here.
                if ((WhatsAppController?.StatusVinculacaoInativo ?? false) && chkHabilitarWhastsappConfigCatalogo.Checked)
                {
                    throw new Exception("Conecte seu WhatsApp antes de salvar.");
                }


                //Tratamento Catalogo Online - Loja Fechada
                if (Config.BloquearPedidosForaDoHorario && Config.CatalogoHabilitado && !Config.Horarios.Any()
                    && (!(Config.BloquearPedidosForaDoHorario.Equals(ClsConfigCatalogo.GetInstancia().BloquearPedidosForaDoHorario)
                   && Config.CatalogoHabilitado == ClsConfigCatalogo.GetInstancia().CatalogoHabilitado) || ClsConfigCatalogo.GetInstancia().Horarios.Any())
                    && FrmMensagem.ShowMsg("Não será possível realizar pedidos no Catálogo Online pois não há horários configurados.", "Loja Fechada",
                        EnumMensagemButtons.OK, pIcone: EnumMensagemIcon.Information) != EnumMensagemResult.None)
                        return;

                // The check above ends the save after a "store closed" notice unless the notice
                // returns EnumMensagemResult.None. It applies when orders are blocked outside
                // hours, the catalog is enabled and Config has no hours, and either of those two
                // flags differs from the stored instance or the stored instance has hours. When
                // both flags match and there are no stored hours, the notice is skipped.
                TrataAtivacaoCatalogoOnlineMenuDigital();

                TratarExibicaoBtnAtivarPolling();

                // A payment form is required only when this form edits the catalog and the catalog
                // is enabled.
                if (!TrataFormasPagamento() && Config.CatalogoHabilitado && IsCatalogo)
                    throw new Exception("É necessário configurar no mínimo uma forma de pagamento para o Catálogo Online.");
                
                // The Config upsert and, for the catalog, the WhatsApp controller update run
                // inside a single ExecutaTransacao call. This groups both writes in the same
                // database transaction.
                ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(
                    b =>
                    {
                        ClsConfigCatalogo.GetInstancia().Upsert(Config);

                        if (IsCatalogo)
                            WhatsAppController.Update();
                    }
                );

                bdsWhatsappController.ResetBindings(false);
                bdsConfigCatalogo.ResetBindings(false);

                // The base save runs only after the database write has succeeded; an earlier
                // exception skips it through the catch.
                base.btnInAlt_Click(sender, e);

                // The current login flag becomes the new baseline for later comparisons.
                if (Config.LoginHabilitado != _oldHabilitadoLogin)
                {
                    _oldHabilitadoLogin = Config.LoginHabilitado;
                }

                // The account and Pix snapshots are taken again after a successful save. OnClosing
                // writes these snapshots back.
                OldConfigContaDigital = ClsConfigContaDigital.Get();

                OldConfigPix = ClsConfigPix.Get();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        /// <summary>
        /// Fiscaliza a alteração da cor primária para garantir o canal Alpha completo
        /// e que a cor seja tratada como sólida.
        /// </summary>
        private void cpkCorPrimaria_EditValueChanged(object sender, EventArgs e)
        {
            // The handler named for the primary color normalizes colorPickEdit2, so any alpha the
            // user chose is replaced by full opacity.
            this.colorPickEdit2.Color = NormalizeColor(this.colorPickEdit2.Color);

            EstadoNormal();
        }

        /// <summary>
        /// Fiscaliza a alteração da cor secundária para garantir o canal Alpha completo
        /// e que a cor seja tratada como sólida.
        /// </summary>
        private void cpkCorSecundaria_EditValueChanged(object sender, EventArgs e)
        {
            // The handler named for the secondary color normalizes colorPickEdit1 in the same way.
            this.colorPickEdit1.Color = NormalizeColor(this.colorPickEdit1.Color);

            EstadoNormal();
        }

        private void dtgHorarios_AddNewItem_User(object sender, EventArgs e)
        {
            // The dialog receives Config and the selected day. Its confirm event adds the new hour
            // to Config, and the grid is rebuilt after the dialog closes, whether or not the user
            // confirmed.
            var frmHorario = new FrmConfigCatalogoHorario(Config, (EnumDiaDaSemana)cmbDiaDaSemana.SelectedValue);
            frmHorario.btnConfirmarClick_User += (s1, e1) =>
            {
                Config.AddHorario(frmHorario.Horario);
            };
            frmHorario.ShowDialog(this);

            FiltrarHorarios();

            Cursor.Current = Cursors.Default;
        }

        private void dtgHorarios_UpdateItem_User(object sender, EventArgs e)
        {
            var frmHorario = new FrmConfigCatalogoHorario(Config, (ClsConfigCatalogoHorario)bdsHorarios.Current);
            frmHorario.btnConfirmarClick_User += (s1, e1) =>
            {
                // The edited hour replaces the current row at the same position, which keeps the
                // row order.
                int index = bdsHorarios.Position;
                bdsHorarios.RemoveAt(index);
                bdsHorarios.Insert(index, frmHorario.Horario);
            };
            frmHorario.ShowDialog(this);

            FiltrarHorarios();

            Cursor.Current = Cursors.Default;
        }

        private void cmbDiaDaSemana_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue may not hold an enum value yet, for example while the combo is being
            // bound, so filtering waits until it does.
            if (cmbDiaDaSemana.SelectedValue is EnumDiaDaSemana)
            {
                FiltrarHorarios();
            }
        }

        private void dtgHorarios_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid's own removal is always cancelled. Deletion goes through Config.Horarios
            // and a rebuild, so answering no leaves the row in place.
            e.Cancel = true;

            var horarioRemover = (ClsConfigCatalogoHorario)bdsHorarios.Current;
            if (horarioRemover != null &&
                FrmMensagem.ShowMsgSimNao(
                                        "Deseja excluir o horário selecionado?", "Excluir horário",
                                        pIcone: EnumMensagemIcon.Warning))
            {
                Config.Horarios.Remove(horarioRemover);
                FiltrarHorarios();
            }
        }

        private void dtgCupons_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                // The licence check throws before the dialog opens, and the catch shows the
                // reason.
                JalneRo.Administrativo.Licenca.ClsLicenca.ValidaAutorizacaoCatalogoOnlinePlus(null);
                var frmConfigCupom = new FrmConfigCupomCatalogo(null, Config);
                frmConfigCupom.btnConfirmarClick_User += (s1, e1) =>
                {
                    // The dialog passes the new coupon as the event sender.
                    Config.AddCupom((JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto.ClsConfigCupomDesconto)s1);
                    FiltrarCupons();
                };
                frmConfigCupom.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        private void dtgCupons_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                // Same pattern as hours: the grid removal is cancelled, and the coupon is removed
                // from Config only after the user confirms.
                e.Cancel = true;

                var cupomRemover = (JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto.ClsConfigCupomDesconto)bdsCupons.Current;
                if (cupomRemover != null &&
                    FrmMensagem.ShowMsgSimNao(
                                            "Deseja excluir o cupom selecionado?", "Excluir cupom",
                                            pIcone: EnumMensagemIcon.Warning))
                {
                    Config.Cupons.Remove(cupomRemover);
                    FiltrarCupons();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        private void dtgCupons_UpdateItem_User(object sender, EventArgs e)
        {
            try
            {
                JalneRo.Administrativo.Licenca.ClsLicenca.ValidaAutorizacaoCatalogoOnlinePlus(null);
                // A null selection becomes an error message instead of opening an empty dialog.
                var cupom = (JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto.ClsConfigCupomDesconto)bdsCupons.Current ?? throw new Exception("Nenhum cupom selecionado.");

                var frm = new FrmConfigCupomCatalogo(cupom, Config);

                frm.btnConfirmarClick_User += (s1, e1) =>
                {
                    // The edited coupon is put back at the original index, which keeps the list
                    // order and the grid position.
                    int index = Config.Cupons.IndexOf(cupom);
                    Config.Cupons.RemoveAt(index);
                    Config.Cupons.Insert(index, (JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto.ClsConfigCupomDesconto)s1);
                    FiltrarCupons();
                };

                frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        private void btnCopiarEnderecoCatalogo_Click(object sender, EventArgs e)
        {
            string link = Config.EnderecoSiteCatalogo;
            // An empty or whitespace address leaves the clipboard and the button untouched.
            if (link.IsNullOrWhiteSpace())
                return;

            Clipboard.SetText(link);
            // The button shows the "  Copiado" suffix and an ok icon as feedback.
            this.btnCopiarEnderecoCatalogo.Text += "  Copiado";
            this.btnCopiarEnderecoCatalogo.Image = JalneRo.Properties.Resources.ok_16;

            // The handler is detached so that clicks during the 1.3 second window don't append the
            // suffix again; the timer callback reattaches it.
            this.btnCopiarEnderecoCatalogo.Click -= btnCopiarEnderecoCatalogo_Click;
            System.Timers.Timer aTimer = new System.Timers.Timer
            {
                AutoReset = false,
                Interval = 1300 // o botão volta exibir o link após 1.3 segundos
            };
            aTimer.Elapsed+=(s1, e1) =>
            {
                // System.Timers.Timer raises Elapsed on a thread-pool thread, so the update is
                // marshalled to the UI thread with Invoke.
                this.btnCopiarEnderecoCatalogo.Invoke(new Action(() =>
                {
                    // The text is reset to the current address, not to the text the button had
                    // before.
                    this.btnCopiarEnderecoCatalogo.Text = Config.EnderecoSiteCatalogo;
                    this.btnCopiarEnderecoCatalogo.Image = JalneRo.Properties.Resources.copy_16;
                    this.btnCopiarEnderecoCatalogo.Click += btnCopiarEnderecoCatalogo_Click;
                }));
            };

            aTimer.Start();
        }

        private void btnCopiarEnderecoMenuDigital_Click(object sender, EventArgs e)
        {
            // Same copy-and-feedback flow as the catalog address, here for the digital-menu
            // address.
            string link = Config.EnderecoSiteMenuDigital;
            if (link.IsNullOrWhiteSpace())
                return;

            Clipboard.SetText(link);
            this.btnCopiarEnderecoMenuDigital.Text += "  Copiado";
            this.btnCopiarEnderecoMenuDigital.Image = JalneRo.Properties.Resources.ok_16;

            this.btnCopiarEnderecoMenuDigital.Click -= btnCopiarEnderecoMenuDigital_Click;
            System.Timers.Timer aTimer = new System.Timers.Timer
            {
                AutoReset = false,
                Interval = 1300 // o botão volta exibir o link após 1.3 segundos
            };
            aTimer.Elapsed += (s1, e1) =>
            {
                this.btnCopiarEnderecoMenuDigital.Invoke(new Action(() =>
                {
                    this.btnCopiarEnderecoMenuDigital.Text = Config.EnderecoSiteMenuDigital;
                    this.btnCopiarEnderecoMenuDigital.Image = JalneRo.Properties.Resources.copy_16;
                    this.btnCopiarEnderecoMenuDigital.Click += btnCopiarEnderecoMenuDigital_Click;
                }));
            };

            aTimer.Start();
        }

        private void btnAtivarPollingCatalogoMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (FrmMensagem.ShowMsgSimNao("Deseja tornar esta estação responsável por receber os pedidos do Catálogo Online/Menu Digital?", "Catálogo Online/Menu Digital", pIcone: EnumMensagemIcon.Warning))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // After confirmation, this station is registered for receiving orders, and the
                    // button visibility is re-evaluated.
                    Config.UpdateDispositivoPolling();
                    TratarExibicaoBtnAtivarPolling();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void chkFormasPagamentoEntregaRetirada_Click(object sender, EventArgs e)
        {
            // Each checkbox Tag holds an enum name that ClsEnums.GetValue converts. Checking adds
            // the value; unchecking removes every matching entry, duplicates included.
            var chk = (CheckBox)sender;
            if (chk.Checked)
                Config.FormasPagamentoEntregaRetirada.Add(ClsEnums.GetValue<EnumCatalogoFormaPagamento>(chk.Tag.ToString()));
            else
                Config.FormasPagamentoEntregaRetirada.RemoveAll(x => x == ClsEnums.GetValue<EnumCatalogoFormaPagamento>(chk.Tag.ToString()));
        }

        private void btnConfigContaDigital_Click(object sender, EventArgs e)
        {
            try
            {
                // The company address must be complete before the digital account dialog opens.
                if (ClsDadosEmpresa.GetInstancia().EnderecoIncompleto)
                    throw new Exception("Para habilitar a confirmação automática de pagamento é necessário preencher o endereço completo nos dados da empresa.");

                Cursor.Current = Cursors.WaitCursor;
                var frmConfig = new FrmConfigContaDigital();
                frmConfig.ShowDialog(this);
                AtualizaBadges();

                // EstadoNormal is called only when the digital account payment forms changed in
                // the dialog.
                if (AlteradoFormasPagamentoContaDigital())
                {
                    EstadoNormal();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnConfigPixManual_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The Pix dialog receives the current digital account configuration.
                var frmConfig = new FrmConfigPix(ConfigContaDigital);
                frmConfig.ShowDialog(this);

                AtualizaBadges();

                if (ConfigPixAlterado)
                {
                    EstadoNormal();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private async void btnGerarQRCodeWhatsapp_Click(object sender, EventArgs e)
        {
            try
            {
                lblLoading.Visible = true;

                // The first click runs one tick immediately and then starts the timer. When the
                // timer is already running, the click only shows the loading label and refreshes
                // the bindings.
                if (!_whatsappTimer.Enabled)
                {
                    await StatusWhatsappVinculado_Tick(this, null);
                    _whatsappTimer.Start();
                }

                bdsWhatsappController.ResetBindings(false);
            }
            catch (Exception ex)
            {
                // A failure clears any QR image shown, so a stale code doesn't remain.
                ptbQRCodeWhatsapp.ImagemOriginal_User = null;
                FrmMensagem.ShowMsg(ex);
            }
        }

        private void cbdHabilitarModoDark_CheckStateChanged(object sender, EventArgs e)
        {
            var hasChecked = cbdHabilitarModoDark.Checked;

            // The picker named colorPickEdit1 can be used only while dark mode is checked.
            colorPickEdit1.Enabled = hasChecked;
        }

        private async void btnDesvincularWhatsapp_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                btnDesvincularWhatsapp.Enabled = false;
                await WhatsAppController.Desvincular();

            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
                btnDesvincularWhatsapp.Enabled = true;
            }
            finally
            {
                // The finally block re-enables the button on every path, including success.
                btnDesvincularWhatsapp.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void chkOpcoesEntrega_Click(object sender, EventArgs e)
        {
            var chk = (CheckBox)sender;
            if (chk.Checked)
                Config.OpcoesEntrega.Add(ClsEnums.GetValue<EnumOpcaoEntrega>(chk.Tag.ToString()));
            else
                Config.OpcoesEntrega.RemoveAll(x => x == ClsEnums.GetValue<EnumOpcaoEntrega>(chk.Tag.ToString()));

            // After the delivery options change, the delivery-fee button is updated.
            TratarBotaoMostrarTaxaEntrega();
        }

        private void chkHabilitarWhastsappConfigCatalogo_CheckedChanged(object sender, EventArgs e)
        {
            //Esse evento dispara quando não está focado no controle caso alguma outra propriedade da Config. seja alterada
            if (!chkHabilitarWhastsappConfigCatalogo.Focused) return;
            // Enabling requires the licence check. If it throws, the catch unchecks the box.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                if (chkHabilitarWhastsappConfigCatalogo.Checked)
                    JalneRo.Administrativo.Licenca.ClsLicenca.ValidaAutorizacaoCatalogoOnlinePlus();

                // The generate button is disabled here. The loading text appears only when the
                // link is inactive and no QR code exists yet, and it reflects the new checked
                // state.
                btnGerarQRCodeWhatsapp.Enabled = false;
                if(WhatsAppController.StatusVinculacaoInativo && !WhatsAppController.TemQrCode)
                {
                    lblLoading.Visible = true;
                    if (((CheckBox)sender).Checked)
                        lblLoading.Text = "Carregando...";
                    else
                        lblLoading.Text = "Desabilitando...";
                }

            }
            catch (Exception ex)
            {
                chkHabilitarWhastsappConfigCatalogo.Checked = false;
                FrmMensagem.ShowMsg(ex);
            }
        }

        private void checkboxValidaLicencaCatalogoOnlinePlus_CheckedChanged(object sender, EventArgs e)
        {
            var checkbox = (CheckBox)sender;
            //Esse evento dispara quando o comando checkbox está como checked mas não está focado, é necessário disparar quando houver mudanças de estado
            if (!checkbox.Focused) return;
            try
            {
                // Only checking the box needs the licence; unchecking never calls it.
                if (checkbox.Checked == true)
                    ClsLicenca.ValidaAutorizacaoCatalogoOnlinePlus();
            }
            catch (Exception ex)
            {
                // The failed change is reverted. Since a failure can only come from checking, the
                // revert unchecks the box, and the licence call is skipped if the handler runs
                // again.
                checkbox.Checked = !checkbox.Checked;
                FrmMensagem.ShowMsg(ex);
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The timer is stopped, disposed and set to null before closing continues, so code
            // using _whatsappTimer?. sees null afterwards.
            if(_whatsappTimer != null)
            {
                _whatsappTimer.Stop();
                _whatsappTimer.Dispose();
                _whatsappTimer = null;
            }

            base.OnClosing(e);

            // The snapshots are written back only when closing was not cancelled, the form is in
            // the Normal state and it edits the catalog. This restores the account and Pix
            // settings held in OldConfigContaDigital and OldConfigPix.
            if (EstadoAtual == Estados.Normal && IsCatalogo && !e.Cancel)
            {
                try
                {
                    OldConfigContaDigital?.Upsert();
                    OldConfigPix?.Upsert();
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex);
                }
            }
        }

        private void chkHabilitarLogin_CheckedChanged(object sender, EventArgs e)
        {
            var checkbox = (CheckBox)sender;
            // As in the handlers above, changes made while the box lacks focus are ignored.
            if (!checkbox.Focused) return;

            try
            {
                if (checkbox.Checked)
                {
                    ClsLicenca.ValidaAutorizacaoCatalogoOnlinePlus();
                }
                else
                {
                    // Unchecking is refused while any coupon limits use per client. For example,
                    // coupons A (limited) and B (not limited) produce a message listing "- A".
                    var cuponsUsoPorCliente = Config.Cupons.Where(c => c.HabilitarLimiteUsoCliente).ToList();
                    if (cuponsUsoPorCliente.Count == 0) return;

                    string listaNomesCupons = string.Join(Environment.NewLine, cuponsUsoPorCliente.Select(c => "- " + c.CodigoCupom));
                    throw new Exception(
                        $"A opção \"Habilitar login do usuário\" é obrigatória quando houver cupons com a opção \"Limitar uso por cliente\" habilitada.\n\n" +
                        $"Para desabilitar essa opção, acesse os cupons e desmarque a opção:\nCupons de desconto > Controle de uso > Limitar uso por cliente\n\n" +
                        $"Cupons:\n" + listaNomesCupons);
                }
            }
            catch(Exception ex)
            {
                // The handler is detached during the revert so that setting Checked doesn't run
                // these checks again.
                checkbox.CheckedChanged -= chkHabilitarLogin_CheckedChanged;
                checkbox.Checked = !checkbox.Checked;
                checkbox.CheckedChanged += chkHabilitarLogin_CheckedChanged;

                FrmMensagem.ShowMsg(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal, before the base class
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
