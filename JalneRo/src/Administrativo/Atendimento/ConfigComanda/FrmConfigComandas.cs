/*
 * Edits the list of customer account numbers held by a ClsConfigComanda and writes it to the
 * database only when the inherited change button is pressed. The grid is bound to that object's
 * Comandas list. Add and remove open a range dialog whose confirm event hands back the chosen
 * first and last number as a KeyValuePair in the sender; the handler then changes the in-memory
 * list, puts the form into its editing state and refreshes the binding. The QR code button uses
 * the same dialog but leaves the form state alone. Saving persists the list, returns to the
 * inactive state and refreshes the main window's initial-setup steps.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Administrativo.Atendimento.ConfigComanda
{
    public partial class FrmConfigComandas : FrmModeloSimple
    {
        /// <summary>
        /// Holds the working list for the form's lifetime; every button edits or reads it, and only
        /// btnInAlt_Click persists it.
        /// </summary>
        ClsConfigComanda _cadastroComandas = new ClsConfigComanda();

        public FrmConfigComandas()
            : base(Eoperacao.botaoAlterar, EnumModulo.adm_config_comandas)
        {
            ClsConfigGeral.GetInstancia().ValidaAmbienteHabilitado(EnumAmbientesCustomizaveis.BaresERestaurantes); // valida o ambiente
            // Opening the form is refused with an exception when MesaOuComanda is true, before any
            // control is built.
            if (ClsConfigGeral.GetInstancia().MesaOuComanda)
                throw new Exception("O sistema não está configurado para utilizar o controle de comandas.");

            InitializeComponent();

            // The title and the column header both take the plural label, replacing the
            // placeholder texts set in the designer.
            this.Text = "Configuração de " + ClsConfigGeral.GetComandaOuMesaDisplay(ClsConfigGeral.GetInstancia().ComandaOuMesa, pPlural: true);
            numeroColumn.HeaderText = ClsConfigGeral.GetComandaOuMesaDisplay(ClsConfigGeral.GetInstancia().ComandaOuMesa, pPlural: true);
            // Rebinds the grid to the live list, so later in-memory edits only need ResetBindings
            // to show.
            bdsComandas.DataSource = _cadastroComandas.Comandas;

            // The form starts read-only until the inherited change button puts it into editing.
            EstadoInativo();
        }

        private void btnCadastrar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Highest number already registered, or 0 when the list is empty, so the dialog
                // proposes the next free number: with 1 to 10 registered, both start and end come
                // in as 11.
                int ultimoNumeroCadastrado = _cadastroComandas.Comandas.Select(it => it.Numero).DefaultIfEmpty(0).Max();

                FrmConfigTipoAtendimentoFaixaNumeracao form = new FrmConfigTipoAtendimentoFaixaNumeracao(
                    "Adicionar " + ClsConfigGeral.GetComandaOuMesaDisplay(ClsConfigGeral.GetInstancia().ComandaOuMesa, pPlural: true),
                    ultimoNumeroCadastrado + 1,
                    ultimoNumeroCadastrado + 1,
                    false);

                // Runs only on confirm; Key is the first number of the chosen range and Value the
                // last.
                form.btnConfirmarClick_User += delegate (object s, EventArgs e1)
                {
                    // Any confirmed addition puts the form into editing, so the change can then be
                    // saved.
                    EstadoNormal();
                    KeyValuePair<int, int> intervaloNumericoAdicionar = (KeyValuePair<int, int>)s;
                    _cadastroComandas.Adicionar(intervaloNumericoAdicionar.Key, intervaloNumericoAdicionar.Value);
                    bdsComandas.ResetBindings(false);
                    // Moves the selection to the last row after the refresh.
                    bdsComandas.MoveLast();
                };

                form.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message);
            }
            finally
            {
                // Restores the cursor after the modal dialog has closed or an error has been
                // shown.
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // No default range is passed here, unlike when adding.
                FrmConfigTipoAtendimentoFaixaNumeracao form = new FrmConfigTipoAtendimentoFaixaNumeracao("Remover " + ClsConfigGeral.GetComandaOuMesaDisplay(ClsConfigGeral.GetInstancia().ComandaOuMesa, pPlural: true));

                form.btnConfirmarClick_User += delegate (object s, EventArgs e1)
                {
                    EstadoNormal();

                    KeyValuePair<int, int> intervaloNumericoRemover = (KeyValuePair<int, int>)s;
                    // Removal touches only the in-memory list; the database changes on save.
                    _cadastroComandas.Remover(intervaloNumericoRemover.Key, intervaloNumericoRemover.Value);
                    bdsComandas.ResetBindings(false);
                };

                form.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnGerarQRCode_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops before any dialog when no number exists yet.
                if (!_cadastroComandas.Comandas.Any()) throw new Exception($"Cadastre pelo menos uma {ClsConfigGeral.GetComandaOuMesaDisplay(ClsConfigGeral.GetInstancia().ComandaOuMesa, pPlural: true).ToLower()} para gerar o QR Code.");

                ConfigCatalogo.ClsConfigCatalogo configCatalogo = ConfigCatalogo.ClsConfigCatalogo.GetInstancia();
                if (!configCatalogo.MenuDigitalHabilitado) throw new Exception("Habilite o Menu Digital para gerar os QR Codes.");

                // Proposes the full span from 1 to the highest number: with numbers 3 to 8
                // registered, the dialog opens with 1 to 8. The last argument is true here and
                // false when adding.
                FrmConfigTipoAtendimentoFaixaNumeracao form = new FrmConfigTipoAtendimentoFaixaNumeracao("Gerar QR Codes para o Menu Digital", 1, _cadastroComandas.Comandas.Select(it => it.Numero).DefaultIfEmpty(0).Max(), true);
                form.btnConfirmarClick_User += delegate (object s, EventArgs e1)
                {
                    KeyValuePair<int, int> intervaloNumerico= (KeyValuePair<int, int>)s;
                    // There is no EstadoNormal call here, because generating codes leaves the list
                    // unchanged and there is nothing to save.
                    _cadastroComandas.GerarQRCodes(intervaloNumerico.Key, intervaloNumerico.Value);               
                };
                form.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message);
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // If Save throws, the message is shown, the form stays in editing with the list
                // unsaved, and the base handler is not reached.
                _cadastroComandas.Save();
                EstadoInativo();

                MDI.RefreshEtapasConfiguracoesIniciais();

                base.btnInAlt_Click(sender, e);
            }
            catch (Exception E)
            {
                FrmMensagem.ShowMsg(E.Message);
            }
        }
    }
}
