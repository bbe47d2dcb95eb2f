/*
 * Shows a small always-on-top wait window with an animated image, placed from a position and size
 * the caller passes in. ShowAsync opens it modally on a thread of its own. Finalizar closes and
 * disposes it from any thread, and the cancel button cancels the running database queries first.
 */
using System;

using System.Data.Common;


using System.Threading;

using System.Windows.Forms;

namespace JalneRo.Padroes.Progresso
{
    public partial class FrmProgresso : FrmDefault
    {
        /// <summary>
        /// Construtor padrão
        /// </summary>
        public FrmProgresso(System.Drawing.Point pLocation, int pWidth) : base(false, true)
        {
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            // For example, location (100, 50) and width 600 give (260, 230).
            Location = new System.Drawing.Point(pLocation.X + ((pWidth / 2) - 140), pLocation.Y + 180);

            InitializeComponent();

            this.pictureBoxDefault1.Image = Properties.Resources.ImagemProgressoAnimada;
        }

        public FrmProgresso(System.Drawing.Point pLocation, int pWidth, int pHeight, bool pHabilitaCancelar, bool pHabilitaFechar) : base(false, true)
        {
            InitializeComponent();

            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            // Centres the form on the area given, then raises it by 105 pixels. This runs after
            // InitializeComponent so that Width and Height are the form's real size.
            Location = new System.Drawing.Point(pLocation.X + (pWidth / 2) - (this.Width / 2),
                                                pLocation.Y + (pHeight / 2) - (this.Height / 2) - 105);
            this.pictureBoxDefault1.Image = JalneRo.Properties.Resources.ImagemProgressoAnimada;
            this.Text = "Link";
        }

        public void ShowAsync()
        {
            // ShowDialog runs its message loop on this new thread, which is why Finalizar marshals
            // through Invoke.
            Thread thread = new Thread(() => ShowDialog());
            thread.Start();
        }

        public void Finalizar()
        {
            MethodInvoker m = new MethodInvoker(() =>
            {
                Close();
                Dispose();
            });

            if (InvokeRequired)
            {
                Invoke(m);
            }
            else
            {
                m.Invoke();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            btnCancelar.Text = "Cancelando ...";
            btnCancelar.Enabled = false;

            var conn = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false);
            conn.Open();
            var cmd = conn.CreateCommand();
            // Cancels every active backend connected from this client's address except this new
            // connection, so other sessions from the same address are cancelled too.
            cmd.CommandText = @"SELECT pg_cancel_backend(pid) FROM pg_stat_activity  
                    WHERE 	state = 'active' 	
	                AND
	                client_addr = inet_client_addr()
	                AND 
	                pid <> pg_backend_pid()";
            cmd.ExecuteNonQuery();
            conn.Close();

            Finalizar();
        }
    }
}
