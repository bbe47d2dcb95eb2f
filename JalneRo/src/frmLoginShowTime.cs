/*
 * Shows a server-supplied date and time that advances once per second and, when the operating
 * system's UTC offset differs from the database's, lets the user align them. The constructor lays
 * out the form, decides whether the offset group stays visible, then starts the timer whose ticks
 * advance the stored time. Both offset actions end by restarting or closing the application.
 */
using LinkConfig;
using JalneRo.Administrativo;
using JalneRo.Padroes;
using FenvoVex.Mensagem;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo
{
    public partial class FrmLoginShowTime : JalneRo.Padroes.FrmModeloSimple
    {
        private DateTime _dtToShow;
        public FrmLoginShowTime(DateTime pDtToShow) : base(Administrativo.Usuario.EnumModulo.indefinido)
        {
            _dtToShow = pDtToShow;
            InitializeComponent();
            MontaTratamentoUTC();
            // The label starts from the passed value while the stored copy is already one second
            // ahead.
            _dtToShow = _dtToShow.AddSeconds(1);                        
            lblHorario.Text = pDtToShow.ToString("dd/MM/yyy HH:mm:ss");            
            timer.Start();
        }

        /// <summary>
        /// Offsets are whole hours formatted with "00", so -3 shows as "-03:00" and 5 as "05:00"
        /// with no plus sign. When they match, the hidden group's space is removed by shrinking the
        /// form 90 pixels.
        /// </summary>
        private void MontaTratamentoUTC()
        {
            if (ClsTimeZone.DiferencaHorasUTCBanco != ClsTimeZone.DiferencaHorasUTCSO)
            {
                gbxDiferencaUTC.Visible = true;                
                lblUTCLocal.Text = ClsTimeZone.DiferencaHorasUTCSO.ToString("00") + ":00";
                lblUTCServidor.Text = ClsTimeZone.DiferencaHorasUTCBanco.ToString("00") + ":00";
            }
            else
            {
                Size = new Size(Size.Width, Size.Height - 90);
            }
        }

        /// <summary>
        /// The interval is 1000 ms, so each tick advances the shown time one second from the value
        /// the constructor stored.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            _dtToShow = _dtToShow.AddSeconds(1);
            lblHorario.Text = _dtToShow.ToString("dd/MM/yyy HH:mm:ss");
            lblHorario.Refresh();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            base.btnInAlt_Click(sender, e);
            // Runs the base action and then closes the form through the base exit handler.
            base.btnSair_Click(sender, e);
        }

        private void btnSincronizarUTC_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Sincronizar TimeZone do Banco de Dados?", "Sincronizar?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {                
                ClsTimeZone.SincDiferencaHorasUTCBanco();                
                MessageBox.Show("Sincronizado com sucesso.\nO sistema será reiniciado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);                
                ClsStatica.ReiniciarAplicacao();
            }
        }

        private void btnAlterarDataHoraLocal_Click(object sender, EventArgs e)
        {
            try
            {
                var Msg = FrmMensagem.ShowMsg("Alterar data/hora local?\n\nObs.: O sistema será encerrado.", "Data/Hora", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question);
                if (Msg == EnumMensagemResult.Yes)
                {
                    // Opens the Windows Date and Time panel and blocks until it closes; clearing
                    // the cached time zone data makes later TimeZoneInfo reads see any change.
                    var mProc = Process.Start("TimeDate.cpl");
                    if (mProc != null)
                    {
                        mProc.WaitForExit();
                        mProc.Close();
                        TimeZoneInfo.ClearCachedData();                        
                    }

                    // Reached even when no process handle was returned, so confirming always ends
                    // the application.
                    ClsStatica.EncerrarAplicacao();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
        }
    }
}
