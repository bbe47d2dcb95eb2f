/*
 * Collects a month/year or a full period, chosen by the constructor flag, plus optional inventory
 * settings. On confirm it builds the file text through ClsSintegra and writes it as ASCII into
 * LocalArquivosSintegra under a generated name. It then raises ArquivoSalvo with the full path and
 * reports success. Any exception in that path is shown in a message box instead of being thrown.
 */
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Mensagem;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using static JalneRo.Relatorios.Fiscal.Sintegra.ClsSintegra;

namespace JalneRo.Relatorios.Fiscal.Sintegra
{
    public partial class FrmSintegra : JalneRo.Padroes.FrmModeloSimple
    {
        #region Eventos
        /// <summary>
        /// Backing delegate for ArquivoSalvo; the remove accessor does nothing while no handler is
        /// attached.
        /// </summary>
        private EventSintegraArquivoSalvo _arquivoSalvo;
        public event EventSintegraArquivoSalvo ArquivoSalvo
        {
            add
            {
                if (_arquivoSalvo == null)
                    _arquivoSalvo = value;
                else
                    _arquivoSalvo += value;
            }
            remove
            {
                if (_arquivoSalvo != null)
                    _arquivoSalvo -= value;
            }
        }
        #endregion

        #region Atributos
        /// <param name="pMesAnoOuPeriodoCompleto">True = Mês/Ano, False = Periodo completo</param>
        public FrmSintegra(bool pMesAnoOuPeriodoCompleto) : base(JalneRo.Administrativo.Usuario.EnumModulo.rel_sintegra)
        {
            InitializeComponent();

            // Only one input mode is shown, and btnInAlt_Click checks uscPeriodo.Visible to pick
            // the matching GeraArquivoSintegra overload.
            gbxMesAno.Visible = pMesAnoOuPeriodoCompleto;
            uscPeriodo.Visible = !pMesAnoOuPeriodoCompleto;
        }

        public FrmSintegra() : this(true)
        {
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // Defaults to the previous month. For example, on 31 March, AddMonths(-1) gives the
            // last day of February, shown as 02/yyyy.
            dtpMesAno.Value = DateTime.Now.AddMonths(-1);
            base.OnLoad(e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                String pArquivoCompleto;
				
				if(uscPeriodo.Visible)
					pArquivoCompleto = new ClsSintegra().GeraArquivoSintegra(uscPeriodo.DataInicial_User, uscPeriodo.DataFinal_User, chkGerarInventario.Checked, dtpDataInventario.Value, uscProdutosSelecionados.ProdutosSelecionados);
				else
					pArquivoCompleto = new ClsSintegra().GeraArquivoSintegra(dtpMesAno.Value.Month, dtpMesAno.Value.Year, chkGerarInventario.Checked, dtpDataInventario.Value, uscProdutosSelecionados.ProdutosSelecionados);

                String localArquivo = Path.Combine(ClsSintegra.LocalArquivosSintegra, ClsSintegra.GerarNomeArquivo());

                // File.Create overwrites any existing file with the generated name.
                FileStream fs = File.Create(localArquivo);
                // Encoding.ASCII writes any non-ASCII character as '?'.
                StreamWriter sw = new StreamWriter(fs, Encoding.ASCII);
                sw.Write(pArquivoCompleto);
                sw.Close();
                fs.Close();

                // Handlers get the full file path, and only after the streams are closed.
                if (_arquivoSalvo != null)
                    _arquivoSalvo(localArquivo);

                // The message shows the folder, not the file name.
                MessageBox.Show("Arquivo gerado com sucesso em:\n" + ClsSintegra.LocalArquivosSintegra, "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Error, EnumMensagemDefaultButton.Button1
                                    ,false,null,null,ex.InnerException?.Message.ToString(), null, null, null);
            }

            // The base handler runs whether generation succeeded or failed.
            base.btnInAlt_Click(sender, e);
        }

        private void dtpMesAno_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the month picker runs the same generation as the confirm button, with a
            // wait cursor while it runs.
            if (e.KeyCode == Keys.Return)
            {
                Cursor.Current = Cursors.WaitCursor;
                this.btnInAlt_Click(sender, e);
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnAbrirLocalGeracaoArquivos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Passing a folder path to Process.Start opens it in the shell.
                System.Diagnostics.Process.Start(ClsSintegra.LocalArquivosSintegra);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        private void chkGerarInventario_CheckedChanged(object sender, EventArgs e)
        {
            // The inventory options start disabled and follow the checkbox.
            gbxGerarInventario.Enabled = chkGerarInventario.Checked;
        }
    }
}
