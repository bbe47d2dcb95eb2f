/*
 * Runs generation of a SPED file on a worker thread and shows its progress in a colored log and a
 * status label. The constructor used picks the variant: the fiscal one sets parametrosSpedFiscal,
 * the contribuições one leaves it null. Loading the form clicks the generate button, which clears
 * the log and starts a thread on GerarArquivo. GerarArquivo hands this form and a Z-reduction
 * callback to ClsSped, routes its progress to Notificar, and keeps the returned text. The end of a
 * run is marshalled to the UI thread, where Finalizar restores the buttons and, on success, writes
 * the file and raises ArquivoSalvo.
 */
using ImpressoraFiscalFramework.ECF.ReducaoZNaoRegistrada;
using JalneRo.Administrativo;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using JalneRo.Properties;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Relatorios.Fiscal.Sped
{
	public class FrmSpedGerar : FrmModeloSimple
	{
        /// <summary>
        /// Stores handlers in _arquivoSalvo, which SalvarArquivo invokes with the full path only
        /// after the file is written.
        /// </summary>
        public event EventSpedArquivoSalvo ArquivoSalvo
        {
            add { this._arquivoSalvo += value; }
            remove { this._arquivoSalvo -= value; }
        }

		/// <summary>
		/// True for the fiscal variant and false for contribuições, since only the fiscal
		/// constructor fills parametrosSpedFiscal; this picks both the generator method and the
		/// output folder.
		/// </summary>
		public bool IsSpedFiscalOuContribuicoes => this.parametrosSpedFiscal != null;

		private ClsPeriodo periodo;
		private ClsSpedContribuicoesParametros parametrosSpedContribuicoes;
		private ClsSpedFiscalParametros parametrosSpedFiscal;
		/// <summary>
		/// Null until a run succeeds; a failed run skips the assignment, so earlier content stays
		/// and is what a later save would write.
		/// </summary>
		private string _arquivo;
		private Thread _gerarArquivo;
		/// <summary>
		/// Set before Abort so the exception the abort raises in GerarArquivo is swallowed instead
		/// of being reported as an error.
		/// </summary>
		private bool _canceladoPeloUsuario = false;
		private int _contAdvertencias = 0;
		/// <summary>
		/// Static, so it is shared by every instance: it holds the managed id of the thread running
		/// GerarArquivo and is null when no generation runs.
		/// </summary>
		private static int? _gerarSpedThreadId;
		public static int? GerarSpedThreadId => _gerarSpedThreadId;
		private EventSpedArquivoSalvo _arquivoSalvo;
		private List<ClsProduto> ListaProdutosInvatarioBlocoH;

		private System.ComponentModel.IContainer components = null;
		private ButtonDefault btnAbrirLocalGeracaoArquivos;
		private RichTextBoxDefault rchAndamento;
		private ButtonDefault btnCancelar;
		private ButtonDefault btnGerarArquivo;
		private GroupBoxDefault groupBoxDefault2;
		private PictureBoxDefault pbxProgress;
		private LabelDefault lblStatus;

		public FrmSpedGerar(ClsPeriodo pPeriodo, ClsSpedContribuicoesParametros pParametrosSpedContribuicoes) : base(Administrativo.Usuario.EnumModulo.rel_sped_contribuicoes)
		{
			this.InitializeComponent();
			this.periodo = pPeriodo;
			this.parametrosSpedContribuicoes = pParametrosSpedContribuicoes;

			this.pnlDefault.Controls.Find("btnInAlt", false).FirstOrDefault().Visible = false;
			this.pbxProgress.Image = Resources.ImagemProgressoAnimada;
			this.EstadoInativo();
		}

		public FrmSpedGerar(FenvoVex.ClsPeriodo pPeriodo, ClsSpedFiscalParametros pParametrosSpedFiscal, List<ClsProduto> pListaProdutosInventarioBlocoH) : base(Administrativo.Usuario.EnumModulo.rel_sped_fiscal)
		{
			this.InitializeComponent();
			this.periodo = pPeriodo;
			this.parametrosSpedFiscal = pParametrosSpedFiscal;
			this.ListaProdutosInvatarioBlocoH = pListaProdutosInventarioBlocoH;

			this.pnlDefault.Controls.Find("btnInAlt", false).FirstOrDefault().Visible = false;
			this.pbxProgress.Image = Resources.ImagemProgressoAnimada;
			this.EstadoInativo();
		}

		/// <summary>
		/// Runs on the thread started by btnGerarArquivo_Click. FinalizarGeracaoArquivo blocks this
		/// thread until the UI has shown the result and saved the file.
		/// </summary>
		public void GerarArquivo()
		{
			try
			{
				_gerarSpedThreadId = Thread.CurrentThread.ManagedThreadId;
				this._canceladoPeloUsuario = false;
				this._contAdvertencias = 0;
				ClsSped gerador = new ClsSped(this, TratarRZNaoRegistradas);
				gerador.NotificacaoGeracaoArquivo += Notificar;

				if (this.IsSpedFiscalOuContribuicoes)
					this._arquivo = gerador.GerarSpedFiscal(this.periodo, this.parametrosSpedFiscal, ListaProdutosInvatarioBlocoH);
				else
					this._arquivo = gerador.GerarSpedContribuicoes(this.periodo, this.parametrosSpedContribuicoes);

				this.FinalizarGeracaoArquivo("Geração do arquivo finalizada com sucesso em: " + DateTime.Now.ToString("dd/MM/yy HH:mm:ss"), true);

				// After three warnings the line reads "(3 advertência(s))". The count is taken
				// before this call, which is itself an Advertencia and bumps the counter once
				// more.
				if (this._contAdvertencias > 0)
				{
					this.Notificar("Verifique as advertências no histórico acima (" + this._contAdvertencias.ToString() + " advertência(s))", EnumSpedTipoNotificacao.Advertencia);
				}
			}
			catch (Exception ex)
			{
				// An OperationCanceledException from TratarRZNaoRegistradas still reaches here
				// with the flag false, so that cancel is logged as "Erro ao gerar arquivo".
				if (!this._canceladoPeloUsuario)
				{
					if (this.InvokeRequired)
						this.Invoke(new Action(() => FrmMensagem.ShowMsg(ex, false, this)));
					// The "Detalhes" part comes from `?.`, so it is null and adds nothing to the
					// text when there is no inner exception.
					this.FinalizarGeracaoArquivo("Erro ao gerar arquivo: " + ex.Message + ex.InnerException?.Let(innerException => "\nDetalhes: " + innerException.Message), false);
					ClsErrosLog.RegistrarErro(ex);

				}
			}
			finally
			{
				// Cleared on success, on failure and on abort alike.
				_gerarSpedThreadId = null;
			}
		}

		/// <summary>
		/// Called by ClsSped from the worker thread and re-invoked on the UI thread so the dialogs
		/// belong to this form. An exception thrown there is rethrown by Invoke on the worker,
		/// which ends generation.
		/// </summary>
		private void TratarRZNaoRegistradas(ClsReducaoZNaoRegistrada pReducoesZNaoRegistradas)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new EventSpedTratarRZNaoRegistrada(TratarRZNaoRegistradas), pReducoesZNaoRegistradas);
			}
			else
			{
				DialogResult result = MessageBox.Show(this, "Existem cupons fiscais sem reduções Z no período.\nDeseja registrar estas reduções Z agora?\n\nObs.: A opção <Cancelar> irá cancelar a geração do Sped.", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				// Choosing No registers nothing; choosing Yes opens the registration dialog
				// modally on a new network connection. Either way the check below follows.
				switch (result)
				{
					case DialogResult.Cancel:
						throw new OperationCanceledException();
					case DialogResult.Yes:
						NpgsqlConnection con = ClsBDPostgreSQL.GetNewConnectionEmRede();
						FrmReducaoZNaoRegistrada frm = new FrmReducaoZNaoRegistrada(con, pReducoesZNaoRegistradas, false);
						frm.ShowDialog(this);
						break;
				}
				// If any reduction is still unsaved, the user must confirm; continuing leaves
				// those coupons out of the file.
				if (pReducoesZNaoRegistradas.ReducoesZNaoRegistradas.Count(it => it.IsSalva == false) > 0)
				{
					if (MessageBox.Show(this, "Os cupons fiscais sem redução Z não serão enviados para o Sped.\nDeseja continuar a geração do Sped assim mesmo?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					{
						throw new OperationCanceledException();
					}
				}
			}
		}

		/// <summary>
		/// The true flag maps to Finalizado and false maps to Erro, which decides colors and
		/// whether the file is saved.
		/// </summary>
		private void FinalizarGeracaoArquivo(string pTexto, bool pFinalizado)
		{
			this.rchAndamento.Invoke(new EventSpedNotificacaoGeracaoArquivo(Finalizar), pTexto, pFinalizado ? EnumSpedTipoNotificacao.Finalizado : EnumSpedTipoNotificacao.Erro);
		}

		/// <summary>
		/// btnCancelar_Click calls this directly with Advertencia. Only Finalizado counts as
		/// success, so a cancel shows red "Erro ao gerar arquivo" and does not save.
		/// </summary>
		private void Finalizar(string pMensagem, EnumSpedTipoNotificacao pTipoNotificacao)
		{
			this.AdicionarTextoLog(pMensagem, pTipoNotificacao == EnumSpedTipoNotificacao.Finalizado ? Color.Green : Color.Red);
			this.AtualizarTextoStatus(pTipoNotificacao == EnumSpedTipoNotificacao.Finalizado ? "Arquivo gerado com sucesso" : "Erro ao gerar arquivo", pTipoNotificacao == EnumSpedTipoNotificacao.Finalizado ? Color.Green : Color.Red);

			this.btnGerarArquivo.Enabled = true;
			this.btnGerarArquivo.BringToFront();

			this.btnCancelar.Enabled = false;

			// A save failure is logged and shown in a box, but the status label keeps its success
			// text.
			if (pTipoNotificacao == EnumSpedTipoNotificacao.Finalizado)
			{
				try
				{
					this.SalvarArquivo();
					this.AdicionarTextoLog($"Arquivo salvo em: \"{(this.IsSpedFiscalOuContribuicoes ? ClsConfig.LocalArquivosSpedFiscal : ClsConfig.LocalArquivosSpedContribuicoes)}\"", Color.Green);
				}
				catch (Exception ex)
				{
					var textoErro = "Erro ao salvar arquivo: " + ex.Message;
					this.AdicionarTextoLog(textoErro, Color.Red);
					MessageBox.Show(textoErro, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}

			this.pbxProgress.Hide();
			this.rchAndamento.Cursor = Cursors.Default;
		}

		/// <summary>
		/// The file name comes from ClsSped.GerarNomeArquivo. File.WriteAllText replaces any
		/// existing file with that name, and the text is encoded as ISO-8859-1.
		/// </summary>
		private void SalvarArquivo()
		{
			if (this._arquivo == null)
				throw new Exception("Arquivo não carregado");
			var path = Path.Combine(this.IsSpedFiscalOuContribuicoes ? ClsConfig.LocalArquivosSpedFiscal : ClsConfig.LocalArquivosSpedContribuicoes, ClsSped.GerarNomeArquivo());
			File.WriteAllText(path, this._arquivo, Encoding.GetEncoding("ISO-8859-1"));
			this._arquivoSalvo?.Invoke(path);
		}

		/// <summary>
		/// Appends the text, selects its last pTexto.Length characters to color only them, then
		/// moves the caret to the end.
		/// </summary>
		private void AdicionarTextoLog(string pTexto, Color pColor)
		{
			this.rchAndamento.AppendText("\n" + pTexto);
			this.rchAndamento.Select(this.rchAndamento.Text.Length - pTexto.Length, pTexto.Length);
			this.rchAndamento.SelectionColor = pColor;
			this.rchAndamento.Select(rchAndamento.Text.Length, 0);
			this.rchAndamento.Focus();
		}

		private void AtualizarTextoStatus(string pTexto, Color pColor)
		{
			this.lblStatus.Text = pTexto;
			this.lblStatus.ForeColor = pColor;
		}

		/// <summary>
		/// Informacao goes to both status and log; Aviso goes to the status only; Advertencia goes
		/// to the log in orange and is counted; Finalizado is blue and Erro is red in the log;
		/// other values go to both in black.
		/// </summary>
		private void Notificar(string pMensagem, EnumSpedTipoNotificacao pTipoNotificacao)
		{
			if (this.rchAndamento.InvokeRequired)
			{
				this.rchAndamento.Invoke(new EventSpedNotificacaoGeracaoArquivo(Notificar), pMensagem, pTipoNotificacao);
			}
			else
			{
				Color cor = Color.Empty;
				switch (pTipoNotificacao)
				{
					case EnumSpedTipoNotificacao.Informacao:
						cor = Color.Black;
						AtualizarTextoStatus(pMensagem, cor);
						AdicionarTextoLog(pMensagem, cor);
						break;
					case EnumSpedTipoNotificacao.Aviso:
						cor = Color.Black;
						AtualizarTextoStatus(pMensagem, cor);
						break;
					case EnumSpedTipoNotificacao.Advertencia:
						cor = Color.FromArgb(217, 108, 0);
						AdicionarTextoLog(pMensagem, cor);
						_contAdvertencias++;
						break;
					case EnumSpedTipoNotificacao.Finalizado:
						cor = Color.Blue;
						AdicionarTextoLog(pMensagem, cor);
						break;
					case EnumSpedTipoNotificacao.Erro:
						cor = Color.Red;
						AdicionarTextoLog(pMensagem, cor);
						break;
					default:
						cor = Color.Black;
						AdicionarTextoLog(pMensagem, cor);
						AtualizarTextoStatus(pMensagem, cor);
						break;
				}
			}
		}

		/// <summary>
		/// Generation starts as soon as the form loads.
		/// </summary>
		private void FrmGerarSped_Load(object sender, EventArgs e)
		{
			this.btnGerarArquivo.PerformClick();
		}

		private void btnGerarArquivo_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// The first run has no content, so there is no prompt. Later runs restart only on Yes;
			// the default button is Cancel, and No or Cancel do nothing.
			if (this._arquivo == null || MessageBox.Show("Gerar arquivo novamente?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
			{
				this.btnGerarArquivo.Enabled = false;
				this.btnCancelar.Enabled = true;
				this.btnCancelar.BringToFront();
				this.rchAndamento.Clear();
				this.rchAndamento.AppendText("Geração do arquivo iniciada em: " + DateTime.Now.ToString("dd/MM/yy HH:mm:ss"));
				this.rchAndamento.Cursor = Cursors.WaitCursor;

				// A new thread is created for every run; it is not set as a background thread.
				ThreadStart threadStart = new ThreadStart(GerarArquivo);
				this._gerarArquivo = new Thread(threadStart);
				this._gerarArquivo.Start();
				this.pbxProgress.Show();
			}

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// The Cancel button is enabled only while a run is active, so _gerarArquivo is set when
		/// this handler runs.
		/// </summary>
		private void btnCancelar_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				this._canceladoPeloUsuario = true;
				this._gerarArquivo.Abort();
				this.Finalizar("Geração do arquivo cancelada pelo usuário.", EnumSpedTipoNotificacao.Advertencia);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			this.rchAndamento.Cursor = Cursors.Default;
			Cursor.Current = Cursors.Default;
		}

		private void btnAbrirLocalGeracaoArquivos_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				// Passes the folder path to the shell; any failure is only shown to the user.
				Process.Start(this.IsSpedFiscalOuContribuicoes ? ClsConfig.LocalArquivosSpedFiscal : ClsConfig.LocalArquivosSpedContribuicoes);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			Cursor.Current = Cursors.Default;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: btnCancelar starts disabled, pbxProgress starts hidden, and Load is
		/// wired to FrmGerarSped_Load.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnAbrirLocalGeracaoArquivos = new ButtonDefault();
			this.rchAndamento = new RichTextBoxDefault();
			this.btnCancelar = new ButtonDefault();
			this.btnGerarArquivo = new ButtonDefault();
			this.groupBoxDefault2 = new GroupBoxDefault();
			this.pbxProgress = new PictureBoxDefault();
			this.lblStatus = new LabelDefault();
			this.groupBoxDefault2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pbxProgress).BeginInit();
			this.SuspendLayout();
			// 
			// pnlDefault
			// 
			this.pnlDefault.Location = new Point(0, 281);
			this.pnlDefault.Size = new Size(408, 30);
			// 
			// btnAbrirLocalGeracaoArquivos
			// 
			this.btnAbrirLocalGeracaoArquivos.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.btnAbrirLocalGeracaoArquivos.AutoState_User = true;
			this.btnAbrirLocalGeracaoArquivos.EnabledAnteriorBusca = false;
			this.btnAbrirLocalGeracaoArquivos.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnAbrirLocalGeracaoArquivos.Image = Resources.folder_16;
			this.btnAbrirLocalGeracaoArquivos.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnAbrirLocalGeracaoArquivos.Location = new Point(2, 283);
			this.btnAbrirLocalGeracaoArquivos.Name = "btnAbrirLocalGeracaoArquivos";
			this.btnAbrirLocalGeracaoArquivos.Size = new Size(164, 25);
			this.btnAbrirLocalGeracaoArquivos.TabIndex = 1;
			this.btnAbrirLocalGeracaoArquivos.Text = "Local de geração dos arquivos...";
			this.btnAbrirLocalGeracaoArquivos.TextAlign = ContentAlignment.MiddleRight;
			this.btnAbrirLocalGeracaoArquivos.UseVisualStyleBackColor = true;
			this.btnAbrirLocalGeracaoArquivos.Click += new EventHandler(this.btnAbrirLocalGeracaoArquivos_Click);
			// 
			// rchAndamento
			// 
			this.rchAndamento.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.rchAndamento.AutoState_User = false;
			this.rchAndamento.BackColor = SystemColors.Control;
			this.rchAndamento.BackColorReadOnly = SystemColors.Control;
			this.rchAndamento.EnabledAnteriorBusca = false;
			this.rchAndamento.Location = new Point(2, 7);
			this.rchAndamento.Name = "rchAndamento";
			this.rchAndamento.ReadOnly = true;
			this.rchAndamento.Size = new Size(403, 243);
			this.rchAndamento.TabIndex = 0;
			this.rchAndamento.TabStop = false;
			this.rchAndamento.Text = "";
			// 
			// btnCancelar
			// 
			this.btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCancelar.AutoState_User = true;
			this.btnCancelar.Enabled = false;
			this.btnCancelar.EnabledAnteriorBusca = false;
			this.btnCancelar.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnCancelar.Location = new Point(168, 283);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new Size(92, 25);
			this.btnCancelar.TabIndex = 8;
			this.btnCancelar.Text = "Cancelar";
			this.btnCancelar.UseVisualStyleBackColor = true;
			this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
			// 
			// btnGerarArquivo
			// 
			this.btnGerarArquivo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnGerarArquivo.AutoState_User = true;
			this.btnGerarArquivo.EnabledAnteriorBusca = false;
			this.btnGerarArquivo.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnGerarArquivo.Location = new Point(260, 283);
			this.btnGerarArquivo.Name = "btnGerarArquivo";
			this.btnGerarArquivo.Size = new Size(92, 25);
			this.btnGerarArquivo.TabIndex = 0;
			this.btnGerarArquivo.Text = "Gerar novamente";
			this.btnGerarArquivo.UseVisualStyleBackColor = true;
			this.btnGerarArquivo.Click += new EventHandler(this.btnGerarArquivo_Click);
			// 
			// groupBoxDefault2
			// 
			this.groupBoxDefault2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.groupBoxDefault2.AutoState_User = true;
			this.groupBoxDefault2.Controls.Add(this.pbxProgress);
			this.groupBoxDefault2.Controls.Add(this.lblStatus);
			this.groupBoxDefault2.EnabledAnteriorBusca = false;
			this.groupBoxDefault2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.groupBoxDefault2.ForeColor = Color.FromArgb(64, 64, 64);
			this.groupBoxDefault2.Location = new Point(2, 250);
			this.groupBoxDefault2.Name = "groupBoxDefault2";
			this.groupBoxDefault2.Size = new Size(403, 29);
			this.groupBoxDefault2.TabIndex = 21;
			this.groupBoxDefault2.TabStop = false;
			this.groupBoxDefault2.Text = "Status:";
			// 
			// pbxProgress
			// 
			this.pbxProgress.Anchor = AnchorStyles.Right;
			this.pbxProgress.BackColor = Color.Transparent;
			this.pbxProgress.Cursor = Cursors.Default;
			this.pbxProgress.EnabledAnteriorBusca = false;
			this.pbxProgress.Location = new Point(379, 12);
			this.pbxProgress.Margin = new Padding(0);
			this.pbxProgress.Name = "pbxProgress";
			this.pbxProgress.Size = new Size(18, 13);
			this.pbxProgress.TabIndex = 32;
			this.pbxProgress.TabStop = false;
			this.pbxProgress.TamanhoMaximo_User = new Size(800, 600);
			this.pbxProgress.Visible = false;
			// 
			// lblStatus
			// 
			this.lblStatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblStatus.AutoEllipsis = true;
			this.lblStatus.AutoState_User = true;
			this.lblStatus.BackColor = Color.Transparent;
			this.lblStatus.EnabledAnteriorBusca = false;
			this.lblStatus.Location = new Point(6, 11);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new Size(359, 14);
			this.lblStatus.TabIndex = 19;
			// 
			// FrmSpedGerar
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(185, 209, 234);
			this.ClientSize = new Size(408, 311);
			this.Controls.Add(this.rchAndamento);
			this.Controls.Add(this.groupBoxDefault2);
			this.Controls.Add(this.btnGerarArquivo);
			this.Controls.Add(this.btnCancelar);
			this.Controls.Add(this.btnAbrirLocalGeracaoArquivos);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(424, 350);
			this.Name = "FrmSpedGerar";
			this.Text = "Sped";
			this.Load += new EventHandler(this.FrmGerarSped_Load);
			this.Controls.SetChildIndex(this.pnlDefault, 0);
			this.Controls.SetChildIndex(this.btnAbrirLocalGeracaoArquivos, 0);
			this.Controls.SetChildIndex(this.btnCancelar, 0);
			this.Controls.SetChildIndex(this.btnGerarArquivo, 0);
			this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
			this.Controls.SetChildIndex(this.rchAndamento, 0);
			this.groupBoxDefault2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pbxProgress).EndInit();
			this.ResumeLayout(false);
		}
	}
}
