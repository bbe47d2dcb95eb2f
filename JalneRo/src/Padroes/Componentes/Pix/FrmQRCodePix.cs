/*
 * Shows a Pix payment QR code in a modal dialog and tells the caller whether the operator
 * confirmed payment. ShowQrCode checks the payload, builds the form, shows it modally and then
 * reads the confirmation flag. The constructor encodes the payload into the image and fills the
 * amount and instalment labels. Only the confirm path sets the flag before closing. The copy and
 * print buttons reuse the stored payload and values without closing the dialog.
 */
using FenvoVex;
using FenvoVex.Componentes;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Properties;

namespace JalneRo.Padroes.Componentes.Pix
{
	/// <summary>
	/// Modal dialog that shows a Pix QR code and reports whether the operator confirmed payment.
	/// </summary>
	public class FrmQRCodePix : FrmDefault
	{
		/// <summary>
		/// Raw Pix string, kept so the copy and print buttons can reuse it after the image is
		/// built.
		/// </summary>
		private string _payload;

		private decimal _valorPix;

		private int _parcela;

		private int _totalParcelas;

		private PictureBoxDefault pcbQrCode;

		private LabelDefault lblValorPix;

		private PanelDefault pnlRodape;

		private StatusStripDefault sstOpcoes;

		private ToolStripDropDownButtonDefault tsbSair;

		private ToolStripDropDownButtonDefault tsbSalvar;

		private LabelDefault lblParcela;

		private ButtonDefault btnCopiarCodigoQrCode;

		private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;

		private ButtonDefault buttonDefault1;

		/// <summary>
		/// Set only by Confirmar_Click and read by ShowQrCode once the dialog has closed.
		/// </summary>
		private bool _confirmado = false;

		private IContainer components = null;

		/// <summary>
		/// Private, so the form can only be created through ShowQrCode after its payload check.
		/// </summary>
		private FrmQRCodePix(string payload, decimal valorPix, int parcela, int totalParcelas) : base(true, true)
		{
			InitializeComponent();
			_payload = payload;
			_valorPix = valorPix;
			_parcela = parcela;
			_totalParcelas = totalParcelas;
			// The 200x200 code matches the picture box size set in InitializeComponent.
			pcbQrCode.Image = Converter.ByteToImage(payload.ToQrCodeByte(200, 200));
			// For example, parcela 2 and totalParcelas 3 give "Parcela 2/3", replacing the
			// designer placeholder text.
			lblParcela.Text = $"Parcela {parcela}/{totalParcelas}";
			// The instalment label is shown only when there is more than one instalment; the
			// amount is then top-aligned to make room for it.
			lblParcela.Visible = totalParcelas > 1;
			// The amount is rounded to two decimals and formatted with the current culture's
			// currency symbol.
			lblValorPix.Text = string.Format("{0:C}", decimal.Round(valorPix, 2)) ?? "";
			lblValorPix.TextAlign = (totalParcelas > 1) ? ContentAlignment.TopCenter : ContentAlignment.MiddleCenter;
			tsbSalvar.Click += delegate
			{
				Confirmar_Click();
			};
			tsbSair.Click += delegate
			{
				Close();
			};
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
			case Keys.F9:
				// PerformClick runs the same handlers as a mouse click, so keys and buttons behave
				// the same.
				tsbSalvar.PerformClick();
				break;
			case Keys.Escape:
				tsbSair.PerformClick();
				break;
			}
			// The form has KeyPreview set, so F9 and Esc reach this handler even while a child
			// control has focus.
			base.OnKeyDown(e);
		}

		/// <summary>
		/// The flag is set before Close, so it already holds true when ShowDialog returns.
		/// </summary>
		public void Confirmar_Click()
		{
			_confirmado = true;
			Close();
		}

		private void btnCopiarCodigoQrCode_Click(object sender, EventArgs e)
		{
			try
			{
				Clipboard.SetText(_payload);
				btnCopiarCodigoQrCode.Text = "Copiado";
				btnCopiarCodigoQrCode.Image = Resources.ok_branco_16;
				System.Timers.Timer timer = new System.Timers.Timer();
				// With AutoReset off the timer fires once, 1300 ms after the click, to restore the
				// button.
				timer.AutoReset = false;
				timer.Interval = 1300.0;
				timer.Elapsed += delegate
				{
					// The timer raises Elapsed on a thread-pool thread, so the button reset must
					// be marshalled back to the UI thread through Invoke; touching the control
					// directly would throw a cross-thread exception.
					btnCopiarCodigoQrCode.Invoke(new Action(delegate
					{
						btnCopiarCodigoQrCode.Text = "Copiar código do QR Code";
						btnCopiarCodigoQrCode.Image = Resources.copy_white;
					}));
				};
				timer.Start();
			}
			catch (Exception ex)
			{
				// A clipboard failure is shown to the operator, and the dialog stays open.
				FrmMensagem.ShowMsg(ex);
			}
		}

		private void btnImprimirQrCodePix_click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// Passes the same four values the dialog displays.
				ClsImpressoraNaoFiscalComprovantes.ImprimirQrCodePix(new ClsQrCodePix(_payload, _valorPix, _parcela, _totalParcelas));
			}
			catch (Exception ex)
			{
				FrmMensagem.ShowMsg(ex);
			}
			finally
			{
				// The cursor is restored here even when printing throws.
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Returns true only when confirmed with F9 or the confirm button.
		/// </summary>
		public static bool ShowQrCode(string payload, decimal valorPix, int parcela, int totalParcelas)
		{
			// A null or blank payload is rejected before the form is built, because the
			// constructor encodes it into the QR image.
			if (payload.IsNullOrWhiteSpace())
			{
				throw new Exception("Sequência de caracteres para gerar o QRCode inválida");
			}
			using (FrmQRCodePix frmQRCodePix = new FrmQRCodePix(payload, valorPix, parcela, totalParcelas))
			{
				frmQRCodePix.ShowDialog();
				// Read after ShowDialog returns but before the using block disposes the form; it
				// stays false when the dialog is closed with Esc, the exit button or the window's
				// close box.
				return frmQRCodePix._confirmado;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// buttonDefault1 is the print button, and its Click is bound here to
		/// btnImprimirQrCodePix_click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pcbQrCode = new FenvoVex.Componentes.PictureBoxDefault();
			this.lblValorPix = new FenvoVex.Componentes.LabelDefault();
			this.pnlRodape = new FenvoVex.Componentes.PanelDefault();
			this.sstOpcoes = new FenvoVex.Componentes.StatusStripDefault();
			this.tsbSair = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
			this.tsbSalvar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
			this.lblParcela = new FenvoVex.Componentes.LabelDefault();
			this.btnCopiarCodigoQrCode = new FenvoVex.Componentes.ButtonDefault();
			this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
			this.buttonDefault1 = new FenvoVex.Componentes.ButtonDefault();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pcbQrCode)).BeginInit();
			this.pnlRodape.SuspendLayout();
			this.sstOpcoes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// pcbQrCode
			// 
			this.pcbQrCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pcbQrCode.BackColor = System.Drawing.Color.Transparent;
			this.pcbQrCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pcbQrCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pcbQrCode.Cursor = System.Windows.Forms.Cursors.Default;
			this.pcbQrCode.EnabledAnteriorBusca = false;
			this.pcbQrCode.Location = new System.Drawing.Point(66, 13);
			this.pcbQrCode.Name = "pcbQrCode";
			this.pcbQrCode.Size = new System.Drawing.Size(200, 200);
			this.pcbQrCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pcbQrCode.TabIndex = 106;
			this.pcbQrCode.TabStop = false;
			this.pcbQrCode.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
			this.pcbQrCode.UseStyleDefault_User = true;
			this.pcbQrCode.WaitOnLoad = true;
			// 
			// lblValorPix
			// 
			this.lblValorPix.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblValorPix.AutoState_User = true;
			this.lblValorPix.BackColor = System.Drawing.Color.Transparent;
			this.lblValorPix.EnabledAnteriorBusca = false;
			this.lblValorPix.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
			this.lblValorPix.ForeColor = System.Drawing.SystemColors.Window;
			this.lblValorPix.Location = new System.Drawing.Point(0, 294);
			this.lblValorPix.Name = "lblValorPix";
			this.lblValorPix.Size = new System.Drawing.Size(333, 53);
			this.lblValorPix.TabIndex = 107;
			this.lblValorPix.Text = "R$ 15,43";
			this.lblValorPix.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// pnlRodape
			// 
			this.pnlRodape.AutoState_User = true;
			this.pnlRodape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(157)))), ((int)(((byte)(187)))));
			this.pnlRodape.Controls.Add(this.sstOpcoes);
			this.pnlRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlRodape.EnabledAnteriorBusca = false;
			this.pnlRodape.Location = new System.Drawing.Point(0, 359);
			this.pnlRodape.Name = "pnlRodape";
			this.pnlRodape.Size = new System.Drawing.Size(333, 40);
			this.pnlRodape.TabIndex = 114;
			// 
			// sstOpcoes
			// 
			this.sstOpcoes.AutoState_User = false;
			this.sstOpcoes.BackColor = System.Drawing.Color.Transparent;
			this.sstOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sstOpcoes.EnabledAnteriorBusca = false;
			this.sstOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSair,
            this.tsbSalvar});
			this.sstOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.sstOpcoes.Location = new System.Drawing.Point(0, 0);
			this.sstOpcoes.Name = "sstOpcoes";
			this.sstOpcoes.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
			this.sstOpcoes.Size = new System.Drawing.Size(333, 40);
			this.sstOpcoes.SizingGrip = false;
			this.sstOpcoes.TabIndex = 20;
			// 
			// tsbSair
			// 
			this.tsbSair.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbSair.ForeColor = System.Drawing.SystemColors.Window;
			this.tsbSair.Image = global::JalneRo.Properties.Resources.exit_azul_32;
			this.tsbSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbSair.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbSair.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSair.Margin = new System.Windows.Forms.Padding(10, 2, 5, 2);
			this.tsbSair.Name = "tsbSair";
			this.tsbSair.ShowDropDownArrow = false;
			this.tsbSair.Size = new System.Drawing.Size(90, 36);
			this.tsbSair.Text = "Esc - Sair";
			this.tsbSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tsbSalvar
			// 
			this.tsbSalvar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsbSalvar.ForeColor = System.Drawing.SystemColors.Window;
			this.tsbSalvar.Image = global::JalneRo.Properties.Resources.confirmar_azul_32;
			this.tsbSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tsbSalvar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsbSalvar.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSalvar.Margin = new System.Windows.Forms.Padding(10, 2, 0, 2);
			this.tsbSalvar.Name = "tsbSalvar";
			this.tsbSalvar.ShowDropDownArrow = false;
			this.tsbSalvar.Size = new System.Drawing.Size(120, 36);
			this.tsbSalvar.Text = "F9 - Confirmar";
			this.tsbSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblParcela
			// 
			this.lblParcela.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblParcela.AutoState_User = true;
			this.lblParcela.BackColor = System.Drawing.Color.Transparent;
			this.lblParcela.EnabledAnteriorBusca = false;
			this.lblParcela.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblParcela.ForeColor = System.Drawing.SystemColors.Window;
			this.lblParcela.Location = new System.Drawing.Point(-4, 324);
			this.lblParcela.Name = "lblParcela";
			this.lblParcela.Size = new System.Drawing.Size(337, 32);
			this.lblParcela.TabIndex = 107;
			this.lblParcela.Text = "Pagamento 1/2";
			this.lblParcela.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnCopiarCodigoQrCode
			// 
			this.btnCopiarCodigoQrCode.AutoState_User = true;
			this.btnCopiarCodigoQrCode.BackColor = System.Drawing.Color.Transparent;
			this.btnCopiarCodigoQrCode.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCopiarCodigoQrCode.EnabledAnteriorBusca = false;
			this.btnCopiarCodigoQrCode.FlatAppearance.BorderSize = 0;
			this.btnCopiarCodigoQrCode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.btnCopiarCodigoQrCode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.btnCopiarCodigoQrCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCopiarCodigoQrCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.btnCopiarCodigoQrCode.ForeColor = System.Drawing.SystemColors.Window;
			this.btnCopiarCodigoQrCode.Image = global::JalneRo.Properties.Resources.copy_white1;
			this.btnCopiarCodigoQrCode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCopiarCodigoQrCode.Location = new System.Drawing.Point(66, 216);
			this.btnCopiarCodigoQrCode.Name = "btnCopiarCodigoQrCode";
			this.btnCopiarCodigoQrCode.Size = new System.Drawing.Size(200, 27);
			this.btnCopiarCodigoQrCode.TabIndex = 110;
			this.btnCopiarCodigoQrCode.Text = "Copiar código do QR Code";
			this.btnCopiarCodigoQrCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCopiarCodigoQrCode.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnCopiarCodigoQrCode.UseVisualStyleBackColor = false;
			this.btnCopiarCodigoQrCode.Click += new System.EventHandler(this.btnCopiarCodigoQrCode_Click);
			// 
			// buttonDefault1
			// 
			this.buttonDefault1.AutoState_User = true;
			this.buttonDefault1.BackColor = System.Drawing.Color.Transparent;
			this.buttonDefault1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonDefault1.EnabledAnteriorBusca = false;
			this.buttonDefault1.FlatAppearance.BorderSize = 0;
			this.buttonDefault1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.buttonDefault1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.buttonDefault1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.buttonDefault1.ForeColor = System.Drawing.SystemColors.Window;
			this.buttonDefault1.Image = global::JalneRo.Properties.Resources.print_white;
			this.buttonDefault1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonDefault1.Location = new System.Drawing.Point(66, 249);
			this.buttonDefault1.Name = "buttonDefault1";
			this.buttonDefault1.Size = new System.Drawing.Size(200, 27);
			this.buttonDefault1.TabIndex = 115;
			this.buttonDefault1.Text = "Imprimir QR Code";
			this.buttonDefault1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonDefault1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.buttonDefault1.UseVisualStyleBackColor = false;
			this.buttonDefault1.Click += new System.EventHandler(this.btnImprimirQrCodePix_click);
			// 
			// FrmQRCodePix
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(333, 399);
			this.Controls.Add(this.buttonDefault1);
			this.Controls.Add(this.btnCopiarCodigoQrCode);
			this.Controls.Add(this.pnlRodape);
			this.Controls.Add(this.pcbQrCode);
			this.Controls.Add(this.lblParcela);
			this.Controls.Add(this.lblValorPix);
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(400, 365);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(711, 711);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(349, 393);
			this.Name = "FrmQRCodePix";
			this.ShowIcon = false;
			this.Text = "Pix";
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pcbQrCode)).EndInit();
			this.pnlRodape.ResumeLayout(false);
			this.pnlRodape.PerformLayout();
			this.sstOpcoes.ResumeLayout(false);
			this.sstOpcoes.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
