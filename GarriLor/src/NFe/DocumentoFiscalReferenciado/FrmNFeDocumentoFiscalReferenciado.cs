/*
 * Edits one referenced fiscal document held in a single BindingSource that the data-entry fields
 * bind to. Seven radios choose the document type. The constructor stacks the type-specific group
 * boxes on one spot, and each type change rewrites TipoDocumento and Serie on the bound object,
 * shows only the matching group and refreshes the bindings. The NF-e/NFC-e group can swap the
 * bound object for one found through ClsNFeFramework. Two buttons open child forms on a clone of
 * the SPED C113 or C114 record and store it back only on confirmation. Confirming the form runs
 * Validar before handing the object to the base form's btnInAlt_Click.
 */
using System;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C114;
using GarriLor.NotaFiscal;

namespace GarriLor.NFe.DocumentoFiscalReferenciado
{
	/// <summary>
	/// Keeps one document in bdsDocumentoFiscalReferenciado, and the handlers share state only by
	/// reading or replacing that binding source's Current. pnlDefault, errorProviderDefault,
	/// EstadoAtual and btnInAlt_Click come from FrmModeloSimple, and this class overrides
	/// btnInAlt_Click to validate first.
	/// </summary>
	public class FrmNFeDocumentoFiscalReferenciado : FrmModeloSimple
	{
		/// <summary>
		/// The seven type radios sit directly in the form's Controls rather than inside a group
		/// box, so together they form one exclusive set. rdbTipoDocumento_CheckedChanged derives
		/// TipoDocumento by reading all of them. rdbCFeSAT and rdbNFCe are declared further down.
		/// </summary>
		private RadioButtonDefault rdbNFe;
		private RadioButtonDefault rdbCTe;
		private RadioButtonDefault rdbNotaFiscal;
		private RadioButtonDefault rdbNFProdutor;
		private RadioButtonDefault rdbCupomFiscal;
		/// <summary>
		/// There is one group box per document type. The constructor moves them all to gbxNFe's
		/// location, and AtualizarVisibleGroupBox keeps only the one matching the checked radio
		/// visible. gbxNFe serves both NF-e and NFC-e.
		/// </summary>
		private GroupBoxDefault gbxNFe;
		private GroupBoxDefault gbxCTe;
		private GroupBoxDefault gbxNotaFiscal;
		private GroupBoxDefault gbxNFProdutor;
		private GroupBoxDefault gbxCupomFiscal;
		private LabelDefault labelDefault1;
		/// <summary>
		/// The NF-e, CT-e and CF-e key boxes all bind Text to the same ChaveAcesso property. A key
		/// typed under one of these types is therefore still on the document after switching to
		/// another of them.
		/// </summary>
		private TextBoxDefault txtChaveAcessoNFe;
		private TextBoxDefault txtChaveAcessoCTe;
		private LabelDefault labelDefault2;
		private LabelDefault labelDefault7;
		private LabelDefault labelDefault6;
		private LabelDefault labelDefault5;
		private LabelDefault labelDefault4;
		private LabelDefault labelDefault3;
		/// <summary>
		/// mskCNPJ in the Nota Fiscal group and mskCnpjNfProdutor in the NF de Produtor group both
		/// bind CnpjEmitente, so those two types share one emitter CNPJ value on the document.
		/// </summary>
		private MaskedTextBoxDefault mskCNPJ;
		private DateTimePickerDefault dtpMesAnoEmissaoNotaFiscal;
		private ComboBoxUf cmbUFNotaFiscal;
		private TextBoxDefault txtNumeroNotaFiscal;
		private TextBoxDefault txtSerieNotaFiscal;
		private DateTimePickerDefault dtpMesAnoEmissaoProdutor;
		private ComboBoxUf cmbUFProdutor;
		private TextBoxDefault txtNumeroNFProdutor;
		private TextBoxDefault txtSerieProdutor;
		private LabelDefault labelDefault9;
		private LabelDefault labelDefault10;
		private LabelDefault labelDefault11;
		private LabelDefault labelDefault12;
		private LabelDefault labelDefault13;
		private ComboBoxDefault cmbModeloNFProdutor;
		private TextBoxDefault txtIeNfProdutor;
		private MaskedTextBoxDefault mskCnpjNfProdutor;
		private CheckBoxDefault chkIsentoNFProdutor;
		private LabelDefault labelDefault8;
		private RadioButtonDefault rdbCnpjNfProdutor;
		private RadioButtonDefault rdbCpfNfProdutor;
		private ComboBoxDefault cmbModeloCupomFiscal;
		private TextBoxDefault txtNumeroCOO;
		private TextBoxDefault txtNumeroECF;
		private LabelDefault labelDefault16;
		private LabelDefault labelDefault15;
		private LabelDefault labelDefault14;
		/// <summary>
		/// Every handler casts this binding source's Current to ClsNFeDocumentoFiscalReferenciado.
		/// Anything assigned as its DataSource must therefore be that type, or the casts in the
		/// click handlers fail.
		/// </summary>
		private BindingSourceDefault bdsDocumentoFiscalReferenciado;
		private BindingSourceDefault bdsModelosNFProdutor;
		private BindingSourceDefault bdsModelosCupomFiscal;
		/// <summary>
		/// It has the same location and size as mskCnpjNfProdutor, and only one of the two is
		/// visible at a time, chosen from IsCnpj/IsCpf at construction and by the CPF radio
		/// afterwards.
		/// </summary>
		private MaskedTextBoxDefault mskCpfNfProdutor;
		private ButtonDefault btnBuscarNFe;
		private ButtonDefault btnVisualizarNFe;
		/// <summary>
		/// The C114 and C113 buttons also share a location. AtualizarVisibleGroupBox shows C114
		/// only for Cupom Fiscal and C113 for every other type, so exactly one of them is on
		/// screen.
		/// </summary>
		private ButtonDefault btnSpedFiscalRegistroC114;
		private ButtonDefault btnSpedFiscalRegistroC113;
		private ComboBoxDefault cmbModeloNotaFiscal;
		private LabelDefault labelDefault17;
		private GroupBoxDefault gbxCFeSAT;
		private TextBoxDefault txtChaveAcessoCFeSAT;
		private LabelDefault labelDefault18;
		private RadioButtonDefault rdbCFeSAT;
		private RadioButtonDefault rdbNFCe;
		private CheckBoxDefault chkPagamentoAntecipado;
		/// <summary>
		/// This is the container handed to the three binding sources in InitializeComponent, and
		/// Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the controls, lays out the type groups and the model combos, and then attaches
		/// the caller's object. That object stays the one being edited unless btnBuscarNFe_Click
		/// replaces the DataSource. Callers should therefore treat Current, not
		/// pDocumentoFiscalReferenciado, as the edited document.
		/// </summary>
		public FrmNFeDocumentoFiscalReferenciado (ClsNFeDocumentoFiscalReferenciado pDocumentoFiscalReferenciado) : base (Eoperacao.Alteracao)
		{
			this.InitializeComponent ();

			// Alinha os GroupBoxs de referência de documento na mesma posição.
			gbxCTe.Location = gbxNFe.Location;
			gbxNotaFiscal.Location = gbxNFe.Location;
			gbxNFProdutor.Location = gbxNFe.Location;
			gbxCupomFiscal.Location = gbxNFe.Location;
			this.gbxCFeSAT.Location = this.gbxNFe.Location;

			// Shrinks the form to MinimumSize, 529 x 216, from the 702-pixel-tall client area in
			// which InitializeComponent places the groups one below another. Every group now sits
			// at y 41 and is 100 tall, so it ends at y 141 and fits. The SPED buttons are anchored
			// Bottom|Left, so they move up with the bottom edge.
			this.Size = this.MinimumSize;
			// Runs with the initial state from InitializeComponent, where NF-e is checked, before
			// any document is attached. The switch below corrects the selection for the loaded
			// type.
			this.AtualizarVisibleGroupBox ();

			// Each model combo gets its own filtered list from
			// ClsNFeDocumentoFiscalReferenciadoModelo.Get(): NF de Produtor offers 01 and 04,
			// Cupom Fiscal offers 2B, 2C and 2D, and Nota Fiscal offers 01 and 02. All three bind
			// SelectedItem to the same Modelo property, so the visible group's combo is the one
			// that sets it.
			this.cmbModeloNFProdutor.DataSource = ClsNFeDocumentoFiscalReferenciadoModelo.Get ().FindAll (it => it.Modelo == "01"
																											 || it.Modelo == "04");
			// DisplayMember shows each item's Modelo text. The binding works on SelectedItem, so
			// the list item itself, not a value member, is what flows to and from the document's
			// Modelo.
			this.cmbModeloNFProdutor.DisplayMember = "Modelo";

			this.cmbModeloCupomFiscal.DataSource = ClsNFeDocumentoFiscalReferenciadoModelo.Get ().FindAll (it => it.Modelo == "2B"
																											  || it.Modelo == "2C"
																											  || it.Modelo == "2D");
			this.cmbModeloCupomFiscal.DisplayMember = "Modelo";

			this.cmbModeloNotaFiscal.DataSource = ClsNFeDocumentoFiscalReferenciadoModelo.Get ().FindAll (it => it.Modelo == "01"
																												|| it.Modelo == "02");
			this.cmbModeloNotaFiscal.DisplayMember = "Modelo";

			// Associa a datasource
			this.bdsDocumentoFiscalReferenciado.DataSource = pDocumentoFiscalReferenciado;

			// Configura os radioButtons
			var serieOriginal = pDocumentoFiscalReferenciado.Serie;
			// Checking a radio that was not yet checked fires rdbTipoDocumento_CheckedChanged.
			// That handler rewrites TipoDocumento and resets Serie to 0 or null on the now-bound
			// object. serieOriginal is read before that and written back for NF and NFP, the two
			// types whose groups show a series box, and ResetBindings pushes the restored value
			// into the box. Example: a loaded NF with Serie 5 goes from 5 to 0 in the handler and
			// back to 5 here.
			switch (pDocumentoFiscalReferenciado.TipoDocumento) {
				// rdbNFe is already checked by InitializeComponent, so this assignment changes
				// nothing, fires no event, and leaves TipoDocumento and Serie as loaded.
				case EnumTipoDocumentoFiscalReferenciado.NFe:
					this.rdbNFe.Checked = true;
					break;
				case EnumTipoDocumentoFiscalReferenciado.NFCe:
					this.rdbNFCe.Checked = true;
					break;
				case EnumTipoDocumentoFiscalReferenciado.NF:
					this.rdbNotaFiscal.Checked = true;
					pDocumentoFiscalReferenciado.Serie = serieOriginal;
					this.bdsDocumentoFiscalReferenciado.ResetBindings (false);
					break;
				case EnumTipoDocumentoFiscalReferenciado.NFP:
					this.rdbNFProdutor.Checked = true;
					pDocumentoFiscalReferenciado.Serie = serieOriginal;
					this.bdsDocumentoFiscalReferenciado.ResetBindings (false);
					break;
				case EnumTipoDocumentoFiscalReferenciado.CTe:
					this.rdbCTe.Checked = true;
					break;
				case EnumTipoDocumentoFiscalReferenciado.CupomFiscal:
					this.rdbCupomFiscal.Checked = true;
					break;
				case EnumTipoDocumentoFiscalReferenciado.CFeSAT:
					this.rdbCFeSAT.Checked = true;
					break;
				// An unlisted type leaves NF-e checked and gbxNFe visible from the initial state,
				// while TipoDocumento keeps its loaded value because no handler runs.
				default:
					break;
			}

			// Chooses which emitter box the NF de Produtor group shows from the loaded object. If
			// IsCnpj and IsCpf are both false, neither masked box is visible until the CPF radio
			// changes.
			this.mskCnpjNfProdutor.Visible = pDocumentoFiscalReferenciado.IsCnpj;
			this.mskCpfNfProdutor.Visible = pDocumentoFiscalReferenciado.IsCpf;
		}

		#region Atualizações do formulário

		/// <summary>
		/// Faz a atualização da visibilidade dos GroupBoxes.
		/// </summary>
		private void AtualizarVisibleGroupBox ()
		{
			// Reads only the radio states and never the bound object, so it gives the same layout
			// whether or not a document is attached yet.
			this.btnSpedFiscalRegistroC113.Visible = !this.rdbCupomFiscal.Checked;
			this.btnSpedFiscalRegistroC114.Visible = this.rdbCupomFiscal.Checked;

			// NF-e and NFC-e share gbxNFe, including its search and view buttons and the
			// advance-payment check box.
			this.gbxNFe.Visible = this.rdbNFe.Checked
								  || this.rdbNFCe.Checked;
			this.gbxCTe.Visible = this.rdbCTe.Checked;
			this.gbxNotaFiscal.Visible = this.rdbNotaFiscal.Checked;
			this.gbxNFProdutor.Visible = this.rdbNFProdutor.Checked;
			this.gbxCupomFiscal.Visible = this.rdbCupomFiscal.Checked;
			this.gbxCFeSAT.Visible = this.rdbCFeSAT.Checked;
		}

		/// <summary>
		/// Faz a atualização do tipo de documento selecionado pelo usuário.
		/// </summary>
		private void AtualizarTipoDocumento ()
		{
			// Serie is reset on every type change: to 0 for Nota Fiscal and NF de Produtor, whose
			// groups bind a series box to it, and to null for all other types. This runs before
			// the type is assigned, so a series typed before switching is discarded. That is why
			// the constructor restores the loaded value for those two types.
			if (this.rdbNotaFiscal.Checked || this.rdbNFProdutor.Checked) {
				((ClsNFeDocumentoFiscalReferenciado)this.bdsDocumentoFiscalReferenciado.Current).Serie = 0;
			}
			else {
				((ClsNFeDocumentoFiscalReferenciado)this.bdsDocumentoFiscalReferenciado.Current).Serie = null;
			}

			// Tests each radio in a fixed order rather than looking at the sender, and the first
			// one that reads as checked decides TipoDocumento. NF-e, for example, maps to
			// EnumTipoDocumentoFiscalReferenciado.NFe.
			if (this.rdbNFe.Checked) {
				((ClsNFeDocumentoFiscalReferenciado)this.bdsDocumentoFiscalReferenciado.Current).TipoDocumento = EnumTipoDocumentoFiscalReferenciado.NFe;
			}
			else if (this.rdbCTe.Checked) {
				((ClsNFeDocumentoFiscalReferenciado)this.bdsDocumentoFiscalReferenciado.Current).TipoDocumento = EnumTipoDocumentoFiscalReferenciado.CTe;
			}
			else if (this.rdbNotaFiscal.Checked) {
				((ClsNFeDocumentoFiscalReferenciado)this.bdsDocumentoFiscalReferenciado.Current).TipoDocumento = EnumTipoDocumentoFiscalReferenciado.NF;
			}
			else if (this.rdbNFProdutor.Checked) {
				((ClsNFeDocumentoFiscalReferenciado)this.bdsDocumentoFiscalReferenciado.Current).TipoDocumento = EnumTipoDocumentoFiscalReferenciado.NFP;
			}
			else if (this.rdbCupomFiscal.Checked) {
				((ClsNFeDocumentoFiscalReferenciado)this.bdsDocumentoFiscalReferenciado.Current).TipoDocumento = EnumTipoDocumentoFiscalReferenciado.CupomFiscal;
			}
			else if (this.rdbCFeSAT.Checked) {
				((ClsNFeDocumentoFiscalReferenciado)this.bdsDocumentoFiscalReferenciado.Current).TipoDocumento = EnumTipoDocumentoFiscalReferenciado.CFeSAT;
			}
			else if (this.rdbNFCe.Checked) {
				((ClsNFeDocumentoFiscalReferenciado)this.bdsDocumentoFiscalReferenciado.Current).TipoDocumento = EnumTipoDocumentoFiscalReferenciado.NFCe;
			}
			else {
				// Reached only when no radio is checked. Serie has already been reset by then, and
				// the exception leaves through the calling event handler.
				throw new Exception ("Escolha um tipo de documento fiscal.");
			}
		}

		/// <summary>
		/// F3 and F4 act as shortcuts for the search and view buttons, matching their captions, but
		/// only while the NF-e radio is checked. With NFC-e selected the same group is visible, yet
		/// these keys trigger nothing. base.OnKeyDown runs in every case after the shortcut, so the
		/// base form's own key handling still applies.
		/// </summary>
		protected override void OnKeyDown (KeyEventArgs e)
		{
			if (this.rdbNFe.Checked) {
				switch (e.KeyCode) {
					case Keys.F3:
						// The KeyEventArgs is passed on as the click handlers' EventArgs, and
						// neither handler reads it.
						this.btnBuscarNFe_Click (this, e);
						break;
					case Keys.F4:
						this.btnVisualizarNFe_Click (this, e);
						break;
				}
			}
			base.OnKeyDown (e);
		}

		#endregion

		/// <summary>
		/// Overrides the base confirm handler. base.btnInAlt_Click runs only if Validar returns
		/// without throwing. Any exception, from Validar or from the base handler, is shown as an
		/// information box with its message. The base receives Current as sender, which is the
		/// searched document if btnBuscarNFe_Click replaced the original.
		/// </summary>
		public override void btnInAlt_Click (object sender, EventArgs e)
		{
			try {
				((ClsNFeDocumentoFiscalReferenciado)this.bdsDocumentoFiscalReferenciado.Current).Validar ();
				base.btnInAlt_Click (this.bdsDocumentoFiscalReferenciado.Current, e);
			}
			catch (Exception ex) {
				MessageBox.Show (ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

		}

		#region Controles

		/// <summary>
		/// The order matters. The bound object's type and Serie change first, then the matching
		/// group is shown, and finally ResetBindings(false) makes every bound control re-read the
		/// object. That last step is what makes the visible series or key box show the reset value.
		/// </summary>
		private void rdbTipoDocumento_CheckedChanged (object sender, EventArgs e)
		{
			this.AtualizarTipoDocumento ();
			this.AtualizarVisibleGroupBox ();
			this.bdsDocumentoFiscalReferenciado.ResetBindings (false);
		}

		/// <summary>
		/// Wired only to the CPF radio. Its CheckedChanged also fires when it becomes unchecked
		/// because CNPJ was clicked, so this one handler covers both directions. The CNPJ radio
		/// binds IsCnpj with DataSourceUpdateMode.Never, so the choice reaches the document only
		/// through the CPF radio's IsCpf binding.
		/// </summary>
		private void rdbCpfNfProdutor_CheckedChanged (object sender, EventArgs e)
		{
			this.mskCnpjNfProdutor.Visible = this.rdbCnpjNfProdutor.Checked;
			this.mskCpfNfProdutor.Visible = this.rdbCpfNfProdutor.Checked;
		}

		/// <summary>
		/// Blocks letters, punctuation and symbols by replacing the typed character with
		/// Char.MinValue instead of inserting it. Digits, spaces and control keys such as Backspace
		/// pass through, so typing 12.3A-4 leaves 1234. Only keystrokes go through KeyPress, so
		/// text reaching the box by other routes is not filtered here.
		/// </summary>
		private void txtIeNfProdutor_KeyPress (object sender, KeyPressEventArgs e)
		{
			if (Char.IsLetter (e.KeyChar) || Char.IsPunctuation (e.KeyChar) || Char.IsSymbol (e.KeyChar)) {
				e.KeyChar = Char.MinValue;
			}
		}

		/// <summary>
		/// Asks the shared ClsNFeFramework instance to find a document of the selected kind,
		/// passing the bound object's GetOwner() result along. The wait cursor covers the whole
		/// call, including any message box raised from the catch.
		/// </summary>
		private void btnBuscarNFe_Click (object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try {
				EnumTipoDocumentoFiscalReferenciado tipoDocFiscalRef;

				// NFC-e is tested before NF-e. Any other selection falls to the exception below,
				// whose message is shown by the catch, so nothing is searched.
				if (this.rdbNFCe.Checked) {
					tipoDocFiscalRef = EnumTipoDocumentoFiscalReferenciado.NFCe;
				}
				else if (this.rdbNFe.Checked) {
					tipoDocFiscalRef = EnumTipoDocumentoFiscalReferenciado.NFe;
				}
				else {
					throw new Exception ("Opção selecionada é inválida");
				}

				// The cast reads Current before the search. A null result leaves the bound object
				// and every field unchanged.
				ClsNFeDocumentoFiscalReferenciado documento = ClsNFeFramework.GetInstancia ().BuscaDocumentoFiscalReferenciadoTipoNFe (((ClsNFeDocumentoFiscalReferenciado)this.bdsDocumentoFiscalReferenciado.Current).GetOwner (), tipoDocFiscalRef);
				if (documento != null) {
					// A result without ChaveAcesso is rejected with a message and is never bound,
					// so the current document stays in place.
					if (string.IsNullOrEmpty (documento.ChaveAcesso)) {
						throw new Exception ("Chave de acesso inválida.");
					}

					// Replaces the bound object instead of copying fields into it. From here on
					// the form edits the returned document, and btnInAlt_Click hands that document
					// to the base. Changing DataSource rebinds the fields, but the type radios are
					// not bound and are not re-synced from the new object's TipoDocumento.
					this.bdsDocumentoFiscalReferenciado.DataSource = documento;
				}
			}
			catch (Exception ex) {
				MessageBox.Show (ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			// Runs after the try/catch, so the normal cursor comes back whether the search
			// succeeded, returned null or failed.
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Passes the bound document and this form to ClsNFeFramework's viewer. With no Current it
		/// skips the call, and any failure becomes an information box.
		/// </summary>
		private void btnVisualizarNFe_Click (object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// Current is null only when the binding source holds no object, for example with a
			// DataSource that has no items.
			if (this.bdsDocumentoFiscalReferenciado.Current != null) {
				try {
					ClsNFeFramework.GetInstancia ().VisualizarDocumentoReferenciado ((ClsNFeDocumentoFiscalReferenciado)this.bdsDocumentoFiscalReferenciado.Current, this);
				}
				catch (Exception ex) {
					MessageBox.Show (ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}

			Cursor.Current = Cursors.Default;
		}

		#endregion

		#region Sped Fiscal Registro 114

		/// <summary>
		/// Edits the SPED C114 record attached to the bound document.
		/// </summary>
		private void btnSpedFiscalRegistroC114_Click (object sender, EventArgs e)
		{
			ClsNFeDocumentoFiscalReferenciado docRef = (ClsNFeDocumentoFiscalReferenciado)this.bdsDocumentoFiscalReferenciado.Current;
			ClsDocSpedFiscalC114 docC114 = docRef.DocSpedFiscalC114;

			// An existing record is used as it is. Otherwise a new one is built. While the base
			// form is not Inativo, it takes the document's Modelo and Coo and its MesAnoEmissao,
			// falling back to DateTime.Now when that is null. In Inativo it takes only Modelo and
			// the current time.
			if (docC114 == null) {
				if (base.EstadoAtual != Estados.Inativo) {
					docC114 = new ClsDocSpedFiscalC114 (0L, docRef.Modelo, "", null, docRef.Coo, docRef.MesAnoEmissao ?? DateTime.Now, docRef);
				}
				else {
					docC114 = new ClsDocSpedFiscalC114 (0L, docRef.Modelo, "", null, null, DateTime.Now, docRef);
				}
			}

			// The child form works on a Clone taken with docRef as argument. Cancelling therefore
			// leaves docRef.DocSpedFiscalC114 untouched, and a freshly built default is not stored
			// either unless it is confirmed.
			FrmDocSpedFiscalC114 frmC114 = new FrmDocSpedFiscalC114 (docC114.Clone (docRef));
			frmC114.Owner = this;
			// On confirmation the child raises btnConfirmarClick_User with the edited record as
			// sender, and the lambda stores it. The lambda captured the docRef read at click time,
			// so the record goes to that document.
			frmC114.btnConfirmarClick_User += (sender1, e1) => docRef.DocSpedFiscalC114 = (ClsDocSpedFiscalC114)sender1;

			// In the base form's Inativo state, the child gets a view-only suffix on its title and
			// EstadoInativo is called on it before it is shown.
			if (base.EstadoAtual == Estados.Inativo) {
				frmC114.Text += " (Somente Visualização)";
				frmC114.EstadoInativo ();
			}

			// ShowDialog blocks until the child closes, and ResetBindings then lets the bound
			// fields reflect anything the confirmation changed on docRef.
			frmC114.ShowDialog ();
			this.bdsDocumentoFiscalReferenciado.ResetBindings (false);
		}

		#endregion

		#region Sped Fiscal Registro 113

		/// <summary>
		/// Follows the same flow as the C114 button, but for the C113 record.
		/// </summary>
		private void btnSpedFiscalRegistroC113_Click (object sender, EventArgs e)
		{
			ClsNFeDocumentoFiscalReferenciado docRef = (ClsNFeDocumentoFiscalReferenciado)this.bdsDocumentoFiscalReferenciado.Current;
			ClsDocSpedFiscalC113 docC113 = docRef.DocSpedFiscalC113;

			// A new record built while not Inativo starts with EnumTipoOperacaoNF.Entrada and
			// EnumIndicadorEmitente.Terceiros. It copies Modelo, Serie, Numero and ChaveAcesso
			// from the document and uses DateTime.Now. In Inativo it keeps the same enums and
			// Modelo but no series or number, and an empty key.
			if (docC113 == null) {
				if (base.EstadoAtual != Estados.Inativo) {
					docC113 = new ClsDocSpedFiscalC113 (0L, EnumTipoOperacaoNF.Entrada, EnumIndicadorEmitente.Terceiros, null, docRef.Modelo, docRef.Serie, null, docRef.Numero, DateTime.Now, docRef.ChaveAcesso, docRef);
				}
				else {
					docC113 = new ClsDocSpedFiscalC113 (0L, EnumTipoOperacaoNF.Entrada, EnumIndicadorEmitente.Terceiros, null, docRef.Modelo, null, null, null, DateTime.Now, "", docRef);
				}
			}

			// The clone isolates the child's edits, so nothing reaches docRef until the confirm
			// event below assigns the edited record.
			FrmDocSpedFiscalC113 frmC113 = new FrmDocSpedFiscalC113 (docC113.Clone (docRef));
			frmC113.Owner = this;
			// The sender of btnConfirmarClick_User is the edited record, and it replaces
			// docRef.DocSpedFiscalC113 as a whole.
			frmC113.btnConfirmarClick_User += (sender1, e1) => docRef.DocSpedFiscalC113 = (ClsDocSpedFiscalC113)sender1;

			if (base.EstadoAtual == Estados.Inativo) {
				frmC113.Text += " (Somente Visualização)";
				frmC113.EstadoInativo ();
			}

			// Blocks until the child closes. The reset afterwards refreshes the bound fields from
			// docRef.
			frmC113.ShowDialog ();
			this.bdsDocumentoFiscalReferenciado.ResetBindings (false);
		}

		#endregion

		/// <summary>
		/// Disposes the container that the three binding sources were created with, only on an
		/// explicit dispose, and then lets the base form release its own resources.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// Creates every control, wires bindings and events, and places the type groups one below
		/// another. The constructor later collapses those groups into one slot. Layout stays
		/// suspended and the binding sources and error provider stay in BeginInit for the whole
		/// build, and each is released at the end.
		/// </summary>
		private void InitializeComponent ()
		{
			// Must exist before the binding sources below, since each of them is constructed with
			// this container.
			this.components = new System.ComponentModel.Container ();
			this.rdbNFe = new RadioButtonDefault ();
			this.rdbCTe = new RadioButtonDefault ();
			this.rdbNotaFiscal = new RadioButtonDefault ();
			this.rdbNFProdutor = new RadioButtonDefault ();
			this.rdbCupomFiscal = new RadioButtonDefault ();
			this.gbxNFe = new GroupBoxDefault ();
			this.chkPagamentoAntecipado = new CheckBoxDefault ();
			this.bdsDocumentoFiscalReferenciado = new BindingSourceDefault (this.components);
			this.btnBuscarNFe = new ButtonDefault ();
			this.btnVisualizarNFe = new ButtonDefault ();
			this.txtChaveAcessoNFe = new TextBoxDefault ();
			this.labelDefault1 = new LabelDefault ();
			this.gbxCTe = new GroupBoxDefault ();
			this.txtChaveAcessoCTe = new TextBoxDefault ();
			this.labelDefault2 = new LabelDefault ();
			this.gbxNotaFiscal = new GroupBoxDefault ();
			this.cmbModeloNotaFiscal = new ComboBoxDefault ();
			this.labelDefault17 = new LabelDefault ();
			this.mskCNPJ = new MaskedTextBoxDefault ();
			this.dtpMesAnoEmissaoNotaFiscal = new DateTimePickerDefault ();
			this.cmbUFNotaFiscal = new ComboBoxUf ();
			this.txtNumeroNotaFiscal = new TextBoxDefault ();
			this.txtSerieNotaFiscal = new TextBoxDefault ();
			this.labelDefault7 = new LabelDefault ();
			this.labelDefault6 = new LabelDefault ();
			this.labelDefault5 = new LabelDefault ();
			this.labelDefault4 = new LabelDefault ();
			this.labelDefault3 = new LabelDefault ();
			this.gbxNFProdutor = new GroupBoxDefault ();
			this.txtIeNfProdutor = new TextBoxDefault ();
			this.chkIsentoNFProdutor = new CheckBoxDefault ();
			this.labelDefault8 = new LabelDefault ();
			this.rdbCnpjNfProdutor = new RadioButtonDefault ();
			this.rdbCpfNfProdutor = new RadioButtonDefault ();
			this.cmbModeloNFProdutor = new ComboBoxDefault ();
			this.dtpMesAnoEmissaoProdutor = new DateTimePickerDefault ();
			this.cmbUFProdutor = new ComboBoxUf ();
			this.txtNumeroNFProdutor = new TextBoxDefault ();
			this.txtSerieProdutor = new TextBoxDefault ();
			this.labelDefault9 = new LabelDefault ();
			this.labelDefault10 = new LabelDefault ();
			this.labelDefault13 = new LabelDefault ();
			this.labelDefault11 = new LabelDefault ();
			this.labelDefault12 = new LabelDefault ();
			this.mskCnpjNfProdutor = new MaskedTextBoxDefault ();
			this.mskCpfNfProdutor = new MaskedTextBoxDefault ();
			this.gbxCupomFiscal = new GroupBoxDefault ();
			this.cmbModeloCupomFiscal = new ComboBoxDefault ();
			this.txtNumeroCOO = new TextBoxDefault ();
			this.txtNumeroECF = new TextBoxDefault ();
			this.labelDefault16 = new LabelDefault ();
			this.labelDefault15 = new LabelDefault ();
			this.labelDefault14 = new LabelDefault ();
			this.bdsModelosNFProdutor = new BindingSourceDefault (this.components);
			this.bdsModelosCupomFiscal = new BindingSourceDefault (this.components);
			this.btnSpedFiscalRegistroC114 = new ButtonDefault ();
			this.btnSpedFiscalRegistroC113 = new ButtonDefault ();
			this.gbxCFeSAT = new GroupBoxDefault ();
			this.txtChaveAcessoCFeSAT = new TextBoxDefault ();
			this.labelDefault18 = new LabelDefault ();
			this.rdbCFeSAT = new RadioButtonDefault ();
			this.rdbNFCe = new RadioButtonDefault ();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit ();
			this.gbxNFe.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)(this.bdsDocumentoFiscalReferenciado)).BeginInit ();
			this.gbxCTe.SuspendLayout ();
			this.gbxNotaFiscal.SuspendLayout ();
			this.gbxNFProdutor.SuspendLayout ();
			this.gbxCupomFiscal.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize)(this.bdsModelosNFProdutor)).BeginInit ();
			((System.ComponentModel.ISupportInitialize)(this.bdsModelosCupomFiscal)).BeginInit ();
			this.gbxCFeSAT.SuspendLayout ();
			this.SuspendLayout ();
			// 
			// pnlDefault
			// 
			this.pnlDefault.Location = new System.Drawing.Point (0, 672);
			this.pnlDefault.Size = new System.Drawing.Size (513, 30);
			this.pnlDefault.TabIndex = 25;
			// 
			// rdbNFe
			// 
			this.rdbNFe.AutoSize = true;
			this.rdbNFe.AutoState_User = true;
			this.rdbNFe.BackColor = System.Drawing.Color.Transparent;
			// Checked is set before CheckedChanged is wired a few lines down, so this initial
			// selection does not run rdbTipoDocumento_CheckedChanged. That handler would
			// dereference the binding source's Current before any document is attached.
			this.rdbNFe.Checked = true;
			this.rdbNFe.EnabledAnteriorBusca = false;
			// The type radios form one row at y 18: NF-e at x 9, NFC-e at 63, CT-e at 124, Nota
			// Fiscal at 178, NF de Produtor at 262, Cupom Fiscal at 365 and CF-e at 459. Their
			// TabIndex values, 0 to 4 and then 27 and 28, follow a different order than the row.
			this.rdbNFe.Location = new System.Drawing.Point (9, 18);
			this.rdbNFe.Name = "rdbNFe";
			this.rdbNFe.Size = new System.Drawing.Size (48, 17);
			this.rdbNFe.TabIndex = 0;
			this.rdbNFe.TabStop = true;
			this.rdbNFe.Text = "NF-e";
			this.rdbNFe.UseVisualStyleBackColor = false;
			// Each type radio that has a CheckedChanged subscription uses this same handler, which
			// ignores sender and reads every radio.
			this.rdbNFe.CheckedChanged += new System.EventHandler (this.rdbTipoDocumento_CheckedChanged);
			// 
			// rdbCTe
			// 
			this.rdbCTe.AutoSize = true;
			this.rdbCTe.AutoState_User = true;
			this.rdbCTe.BackColor = System.Drawing.Color.Transparent;
			this.rdbCTe.EnabledAnteriorBusca = false;
			this.rdbCTe.Location = new System.Drawing.Point (124, 18);
			this.rdbCTe.Name = "rdbCTe";
			this.rdbCTe.Size = new System.Drawing.Size (48, 17);
			this.rdbCTe.TabIndex = 1;
			this.rdbCTe.Text = "CT-e";
			this.rdbCTe.UseVisualStyleBackColor = false;
			this.rdbCTe.CheckedChanged += new System.EventHandler (this.rdbTipoDocumento_CheckedChanged);
			// 
			// rdbNotaFiscal
			// 
			this.rdbNotaFiscal.AutoSize = true;
			this.rdbNotaFiscal.AutoState_User = true;
			this.rdbNotaFiscal.BackColor = System.Drawing.Color.Transparent;
			this.rdbNotaFiscal.EnabledAnteriorBusca = false;
			this.rdbNotaFiscal.Location = new System.Drawing.Point (178, 18);
			this.rdbNotaFiscal.Name = "rdbNotaFiscal";
			this.rdbNotaFiscal.Size = new System.Drawing.Size (78, 17);
			this.rdbNotaFiscal.TabIndex = 2;
			this.rdbNotaFiscal.Text = "Nota Fiscal";
			this.rdbNotaFiscal.UseVisualStyleBackColor = false;
			this.rdbNotaFiscal.CheckedChanged += new System.EventHandler (this.rdbTipoDocumento_CheckedChanged);
			// 
			// rdbNFProdutor
			// 
			this.rdbNFProdutor.AutoSize = true;
			this.rdbNFProdutor.AutoState_User = true;
			this.rdbNFProdutor.BackColor = System.Drawing.Color.Transparent;
			this.rdbNFProdutor.EnabledAnteriorBusca = false;
			this.rdbNFProdutor.Location = new System.Drawing.Point (262, 18);
			this.rdbNFProdutor.Name = "rdbNFProdutor";
			this.rdbNFProdutor.Size = new System.Drawing.Size (97, 17);
			this.rdbNFProdutor.TabIndex = 3;
			this.rdbNFProdutor.Text = "NF de Produtor";
			this.rdbNFProdutor.UseVisualStyleBackColor = false;
			this.rdbNFProdutor.CheckedChanged += new System.EventHandler (this.rdbTipoDocumento_CheckedChanged);
			// 
			// rdbCupomFiscal
			// 
			this.rdbCupomFiscal.AutoSize = true;
			this.rdbCupomFiscal.AutoState_User = true;
			this.rdbCupomFiscal.BackColor = System.Drawing.Color.Transparent;
			this.rdbCupomFiscal.EnabledAnteriorBusca = false;
			this.rdbCupomFiscal.Location = new System.Drawing.Point (365, 18);
			this.rdbCupomFiscal.Name = "rdbCupomFiscal";
			this.rdbCupomFiscal.Size = new System.Drawing.Size (88, 17);
			this.rdbCupomFiscal.TabIndex = 4;
			this.rdbCupomFiscal.Text = "Cupom Fiscal";
			this.rdbCupomFiscal.UseVisualStyleBackColor = false;
			this.rdbCupomFiscal.CheckedChanged += new System.EventHandler (this.rdbTipoDocumento_CheckedChanged);
			// 
			// gbxNFe
			// 
			this.gbxNFe.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.gbxNFe.AutoState_User = true;
			this.gbxNFe.Controls.Add (this.chkPagamentoAntecipado);
			this.gbxNFe.Controls.Add (this.btnBuscarNFe);
			this.gbxNFe.Controls.Add (this.btnVisualizarNFe);
			this.gbxNFe.Controls.Add (this.txtChaveAcessoNFe);
			this.gbxNFe.Controls.Add (this.labelDefault1);
			this.gbxNFe.EnabledAnteriorBusca = false;
			// At y 41, just below the radio row. The constructor copies this location to the other
			// five groups, so their own Location values set below are overwritten at run time.
			this.gbxNFe.Location = new System.Drawing.Point (7, 41);
			this.gbxNFe.Name = "gbxNFe";
			this.gbxNFe.Size = new System.Drawing.Size (500, 100);
			this.gbxNFe.TabIndex = 5;
			this.gbxNFe.TabStop = false;
			this.gbxNFe.Text = "NF-e/NFC-e:";
			// 
			// chkPagamentoAntecipado
			// 
			this.chkPagamentoAntecipado.AutoSize = true;
			this.chkPagamentoAntecipado.AutoState_User = true;
			this.chkPagamentoAntecipado.BackColor = System.Drawing.Color.Transparent;
			// With OnPropertyChanged, PagamentoAntecipado is written as soon as the box is toggled
			// rather than when focus leaves it. The box lives in gbxNFe, so it is editable only
			// for NF-e and NFC-e.
			this.chkPagamentoAntecipado.DataBindings.Add (new Binding ("Checked", this.bdsDocumentoFiscalReferenciado, "PagamentoAntecipado", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkPagamentoAntecipado.EnabledAnteriorBusca = false;
			this.chkPagamentoAntecipado.Location = new System.Drawing.Point (127, 44);
			this.chkPagamentoAntecipado.Name = "chkPagamentoAntecipado";
			this.chkPagamentoAntecipado.Size = new System.Drawing.Size (215, 17);
			this.chkPagamentoAntecipado.TabIndex = 2;
			this.chkPagamentoAntecipado.Text = "Referente a nota com pagamento antecipado";
			this.chkPagamentoAntecipado.UseVisualStyleBackColor = false;
			// 
			// bdsDocumentoFiscalReferenciado
			// 
			this.bdsDocumentoFiscalReferenciado.DataSource = typeof (ClsNFeDocumentoFiscalReferenciado);
			this.bdsDocumentoFiscalReferenciado.SupportsSorting_User = true;
			// 
			// btnBuscarNFe
			// 
			this.btnBuscarNFe.AutoState_User = true;
			this.btnBuscarNFe.EnabledAnteriorBusca = false;
			this.btnBuscarNFe.Font = new System.Drawing.Font ("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBuscarNFe.Location = new System.Drawing.Point (126, 67);
			this.btnBuscarNFe.Name = "btnBuscarNFe";
			this.btnBuscarNFe.Size = new System.Drawing.Size (83, 23);
			this.btnBuscarNFe.TabIndex = 3;
			// The F3 and F4 prefixes in these two captions match the keys OnKeyDown maps to the
			// handlers.
			this.btnBuscarNFe.Text = "F3 - Buscar...";
			this.btnBuscarNFe.UseVisualStyleBackColor = true;
			this.btnBuscarNFe.Click += new System.EventHandler (this.btnBuscarNFe_Click);
			// 
			// btnVisualizarNFe
			// 
			this.btnVisualizarNFe.AutoState_User = true;
			this.btnVisualizarNFe.EnabledAnteriorBusca = false;
			this.btnVisualizarNFe.Font = new System.Drawing.Font ("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnVisualizarNFe.Location = new System.Drawing.Point (212, 67);
			this.btnVisualizarNFe.Name = "btnVisualizarNFe";
			this.btnVisualizarNFe.Size = new System.Drawing.Size (83, 23);
			this.btnVisualizarNFe.TabIndex = 4;
			this.btnVisualizarNFe.Text = "F4 - Visualizar...";
			this.btnVisualizarNFe.UseVisualStyleBackColor = true;
			this.btnVisualizarNFe.Click += new System.EventHandler (this.btnVisualizarNFe_Click);
			// 
			// txtChaveAcessoNFe
			// 
			this.txtChaveAcessoNFe.AutoState_User = true;
			this.txtChaveAcessoNFe.BackColor = System.Drawing.SystemColors.Window;
			// Formatting is on and the update mode is OnPropertyChanged, so ChaveAcesso changes
			// with every keystroke. MaxLength 44 caps the key length, and the initial Text of 0 is
			// replaced by the bound value once a document is attached.
			this.txtChaveAcessoNFe.DataBindings.Add (new Binding ("Text", this.bdsDocumentoFiscalReferenciado, "ChaveAcesso", true, DataSourceUpdateMode.OnPropertyChanged));
			this.txtChaveAcessoNFe.EnabledAnteriorBusca = false;
			this.txtChaveAcessoNFe.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Normal;
			this.txtChaveAcessoNFe.Location = new System.Drawing.Point (127, 18);
			this.txtChaveAcessoNFe.MaxLength = 44;
			this.txtChaveAcessoNFe.Name = "txtChaveAcessoNFe";
			this.txtChaveAcessoNFe.Size = new System.Drawing.Size (346, 20);
			this.txtChaveAcessoNFe.TabIndex = 1;
			this.txtChaveAcessoNFe.Text = "0";
			this.txtChaveAcessoNFe.TextAlign = HorizontalAlignment.Right;
			this.txtChaveAcessoNFe.TipoValor_User = TextBoxDefault.TiposValor.Numerico;
			this.txtChaveAcessoNFe.ValorPadrao_User = "";
			// 
			// labelDefault1
			// 
			this.labelDefault1.AutoSize = true;
			this.labelDefault1.AutoState_User = true;
			this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault1.EnabledAnteriorBusca = false;
			this.labelDefault1.Location = new System.Drawing.Point (28, 21);
			this.labelDefault1.Name = "labelDefault1";
			this.labelDefault1.Size = new System.Drawing.Size (93, 13);
			this.labelDefault1.TabIndex = 0;
			this.labelDefault1.Text = "Chave de acesso:";
			// 
			// gbxCTe
			// 
			this.gbxCTe.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.gbxCTe.AutoState_User = true;
			this.gbxCTe.Controls.Add (this.txtChaveAcessoCTe);
			this.gbxCTe.Controls.Add (this.labelDefault2);
			this.gbxCTe.EnabledAnteriorBusca = false;
			this.gbxCTe.Location = new System.Drawing.Point (7, 147);
			this.gbxCTe.Name = "gbxCTe";
			this.gbxCTe.Size = new System.Drawing.Size (500, 100);
			this.gbxCTe.TabIndex = 6;
			this.gbxCTe.TabStop = false;
			this.gbxCTe.Text = "CT-e:";
			// 
			// txtChaveAcessoCTe
			// 
			this.txtChaveAcessoCTe.AutoState_User = true;
			this.txtChaveAcessoCTe.BackColor = System.Drawing.SystemColors.Window;
			// Same ChaveAcesso binding and 44-character limit as the NF-e box. Only the group that
			// shows it differs, so the key survives a switch between NF-e, CT-e and CF-e.
			this.txtChaveAcessoCTe.DataBindings.Add (new Binding ("Text", this.bdsDocumentoFiscalReferenciado, "ChaveAcesso", true, DataSourceUpdateMode.OnPropertyChanged));
			this.txtChaveAcessoCTe.EnabledAnteriorBusca = false;
			this.txtChaveAcessoCTe.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Normal;
			this.txtChaveAcessoCTe.Location = new System.Drawing.Point (127, 40);
			this.txtChaveAcessoCTe.MaxLength = 44;
			this.txtChaveAcessoCTe.Name = "txtChaveAcessoCTe";
			this.txtChaveAcessoCTe.Size = new System.Drawing.Size (346, 20);
			this.txtChaveAcessoCTe.TabIndex = 1;
			this.txtChaveAcessoCTe.Text = "0";
			this.txtChaveAcessoCTe.TextAlign = HorizontalAlignment.Right;
			this.txtChaveAcessoCTe.TipoValor_User = TextBoxDefault.TiposValor.Numerico;
			this.txtChaveAcessoCTe.ValorPadrao_User = "";
			// 
			// labelDefault2
			// 
			this.labelDefault2.AutoSize = true;
			this.labelDefault2.AutoState_User = true;
			this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault2.EnabledAnteriorBusca = false;
			this.labelDefault2.Location = new System.Drawing.Point (28, 43);
			this.labelDefault2.Name = "labelDefault2";
			this.labelDefault2.Size = new System.Drawing.Size (93, 13);
			this.labelDefault2.TabIndex = 0;
			this.labelDefault2.Text = "Chave de acesso:";
			// 
			// gbxNotaFiscal
			// 
			this.gbxNotaFiscal.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.gbxNotaFiscal.AutoState_User = true;
			this.gbxNotaFiscal.Controls.Add (this.cmbModeloNotaFiscal);
			this.gbxNotaFiscal.Controls.Add (this.labelDefault17);
			this.gbxNotaFiscal.Controls.Add (this.mskCNPJ);
			this.gbxNotaFiscal.Controls.Add (this.dtpMesAnoEmissaoNotaFiscal);
			this.gbxNotaFiscal.Controls.Add (this.cmbUFNotaFiscal);
			this.gbxNotaFiscal.Controls.Add (this.txtNumeroNotaFiscal);
			this.gbxNotaFiscal.Controls.Add (this.txtSerieNotaFiscal);
			this.gbxNotaFiscal.Controls.Add (this.labelDefault7);
			this.gbxNotaFiscal.Controls.Add (this.labelDefault6);
			this.gbxNotaFiscal.Controls.Add (this.labelDefault5);
			this.gbxNotaFiscal.Controls.Add (this.labelDefault4);
			this.gbxNotaFiscal.Controls.Add (this.labelDefault3);
			this.gbxNotaFiscal.EnabledAnteriorBusca = false;
			this.gbxNotaFiscal.Location = new System.Drawing.Point (7, 355);
			this.gbxNotaFiscal.Name = "gbxNotaFiscal";
			this.gbxNotaFiscal.Size = new System.Drawing.Size (500, 100);
			this.gbxNotaFiscal.TabIndex = 7;
			this.gbxNotaFiscal.TabStop = false;
			this.gbxNotaFiscal.Text = "Nota Fiscal:";
			// 
			// cmbModeloNotaFiscal
			// 
			this.cmbModeloNotaFiscal.AutoState_User = true;
			this.cmbModeloNotaFiscal.BackColor = System.Drawing.Color.AliceBlue;
			// DropDownList allows only entries from the filtered 01/02 list. SelectedItem is bound
			// to Modelo just like the other two model combos, so all three write the same
			// property.
			this.cmbModeloNotaFiscal.DataBindings.Add (new Binding ("SelectedItem", this.bdsDocumentoFiscalReferenciado, "Modelo", true, DataSourceUpdateMode.OnPropertyChanged));
			this.cmbModeloNotaFiscal.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbModeloNotaFiscal.DropDownStyleDefault = ComboBoxStyle.DropDownList;
			this.cmbModeloNotaFiscal.EnabledAnteriorBusca = false;
			this.cmbModeloNotaFiscal.FormattingEnabled = true;
			this.cmbModeloNotaFiscal.Location = new System.Drawing.Point (318, 71);
			this.cmbModeloNotaFiscal.Name = "cmbModeloNotaFiscal";
			this.cmbModeloNotaFiscal.ReadOnly_User = false;
			this.cmbModeloNotaFiscal.Size = new System.Drawing.Size (74, 21);
			this.cmbModeloNotaFiscal.TabIndex = 11;
			// 
			// labelDefault17
			// 
			this.labelDefault17.AutoSize = true;
			this.labelDefault17.AutoState_User = true;
			this.labelDefault17.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault17.EnabledAnteriorBusca = false;
			this.labelDefault17.Location = new System.Drawing.Point (267, 74);
			this.labelDefault17.Name = "labelDefault17";
			this.labelDefault17.Size = new System.Drawing.Size (45, 13);
			this.labelDefault17.TabIndex = 10;
			this.labelDefault17.Text = "Modelo:";
			// 
			// mskCNPJ
			// 
			this.mskCNPJ.AutoState_User = true;
			this.mskCNPJ.BackColor = System.Drawing.SystemColors.Window;
			// Binds TextSemMascara_User rather than Text to CnpjEmitente, the same property and
			// member that mskCnpjNfProdutor binds.
			this.mskCNPJ.DataBindings.Add (new Binding ("TextSemMascara_User", this.bdsDocumentoFiscalReferenciado, "CnpjEmitente", true, DataSourceUpdateMode.OnPropertyChanged));
			this.mskCNPJ.EnabledAnteriorBusca = false;
			this.mskCNPJ.Location = new System.Drawing.Point (151, 71);
			this.mskCNPJ.Mask = "AA,AAA,AAA/AAAA-99";
			this.mskCNPJ.MaskDefault_User = MaskedTextBoxDefault.MasksDefault.Cnpj;
			this.mskCNPJ.Name = "mskCNPJ";
			this.mskCNPJ.Size = new System.Drawing.Size (111, 20);
			this.mskCNPJ.TabIndex = 9;
			this.mskCNPJ.TextSemMascara_User = "";
			// 
			// dtpMesAnoEmissaoNotaFiscal
			// 
			this.dtpMesAnoEmissaoNotaFiscal.AutoState_User = true;
			this.dtpMesAnoEmissaoNotaFiscal.CustomFormat = "MM/yy";
			// CustomFormat MM/yy shows only the month and a two-digit year. Both pickers bind
			// Value to MesAnoEmissaoBinding, so Nota Fiscal and NF de Produtor share one emission
			// date. The C114 default reads the separate MesAnoEmissao property.
			this.dtpMesAnoEmissaoNotaFiscal.DataBindings.Add (new Binding ("Value", this.bdsDocumentoFiscalReferenciado, "MesAnoEmissaoBinding", true, DataSourceUpdateMode.OnPropertyChanged));
			this.dtpMesAnoEmissaoNotaFiscal.EnabledAnteriorBusca = false;
			this.dtpMesAnoEmissaoNotaFiscal.Format = DateTimePickerFormat.Custom;
			this.dtpMesAnoEmissaoNotaFiscal.Location = new System.Drawing.Point (318, 45);
			this.dtpMesAnoEmissaoNotaFiscal.Name = "dtpMesAnoEmissaoNotaFiscal";
			this.dtpMesAnoEmissaoNotaFiscal.Size = new System.Drawing.Size (74, 20);
			this.dtpMesAnoEmissaoNotaFiscal.TabIndex = 7;
			this.dtpMesAnoEmissaoNotaFiscal.Value = new DateTime (2014, 7, 17, 10, 5, 31, 215);
			// 
			// cmbUFNotaFiscal
			// 
			this.cmbUFNotaFiscal.AutoState_User = true;
			this.cmbUFNotaFiscal.BackColor = System.Drawing.SystemColors.Window;
			// Uf has two bindings. SelectedItem writes the chosen entry back as it changes. Text
			// uses Never, so it only displays the stored Uf in the editable box and never writes
			// typed text.
			this.cmbUFNotaFiscal.DataBindings.Add (new Binding ("SelectedItem", this.bdsDocumentoFiscalReferenciado, "Uf", true, DataSourceUpdateMode.OnPropertyChanged));
			this.cmbUFNotaFiscal.DataBindings.Add (new Binding ("Text", this.bdsDocumentoFiscalReferenciado, "Uf", true, DataSourceUpdateMode.Never));
			this.cmbUFNotaFiscal.DropDownStyleDefault = ComboBoxStyle.DropDown;
			this.cmbUFNotaFiscal.EnabledAnteriorBusca = false;
			this.cmbUFNotaFiscal.FormattingEnabled = true;
			// The list is a blank entry followed by 27 state codes, 28 items in all. Picking the
			// blank lets Uf be cleared through the SelectedItem binding.
			this.cmbUFNotaFiscal.Items.AddRange (new object[] {
			"",
			"AC",
			"AL",
			"AP",
			"AM",
			"BA",
			"CE",
			"DF",
			"ES",
			"GO",
			"MA",
			"MT",
			"MS",
			"MG",
			"PA",
			"PB",
			"PR",
			"PE",
			"PI",
			"RJ",
			"RN",
			"RS",
			"RO",
			"RR",
			"SC",
			"SP",
			"SE",
			"TO"});
			this.cmbUFNotaFiscal.Location = new System.Drawing.Point (151, 44);
			this.cmbUFNotaFiscal.Name = "cmbUFNotaFiscal";
			this.cmbUFNotaFiscal.ReadOnly_User = false;
			this.cmbUFNotaFiscal.Size = new System.Drawing.Size (45, 21);
			this.cmbUFNotaFiscal.TabIndex = 5;
			this.cmbUFNotaFiscal.UFExcluidas = null;
			// 
			// txtNumeroNotaFiscal
			// 
			this.txtNumeroNotaFiscal.AlwaysSelectAll_User = true;
			this.txtNumeroNotaFiscal.AutoState_User = true;
			this.txtNumeroNotaFiscal.BackColor = System.Drawing.SystemColors.Window;
			// Numero is shared with txtNumeroNFProdutor. The box takes integers up to 18
			// characters, and its initial 0 is replaced by the bound value.
			this.txtNumeroNotaFiscal.DataBindings.Add (new Binding ("Text", this.bdsDocumentoFiscalReferenciado, "Numero", true, DataSourceUpdateMode.OnPropertyChanged));
			this.txtNumeroNotaFiscal.EnabledAnteriorBusca = false;
			this.txtNumeroNotaFiscal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Normal;
			this.txtNumeroNotaFiscal.Location = new System.Drawing.Point (255, 18);
			this.txtNumeroNotaFiscal.MaxLength = 18;
			this.txtNumeroNotaFiscal.Name = "txtNumeroNotaFiscal";
			this.txtNumeroNotaFiscal.Size = new System.Drawing.Size (137, 20);
			this.txtNumeroNotaFiscal.TabIndex = 3;
			this.txtNumeroNotaFiscal.Text = "0";
			this.txtNumeroNotaFiscal.TextAlign = HorizontalAlignment.Right;
			this.txtNumeroNotaFiscal.TipoValor_User = TextBoxDefault.TiposValor.Inteiro;
			this.txtNumeroNotaFiscal.ValorPadrao_User = "0";
			// 
			// txtSerieNotaFiscal
			// 
			this.txtSerieNotaFiscal.AlwaysSelectAll_User = true;
			this.txtSerieNotaFiscal.AutoState_User = true;
			this.txtSerieNotaFiscal.BackColor = System.Drawing.SystemColors.Window;
			// Both series boxes bind Serie, which AtualizarTipoDocumento resets on every type
			// change. MaxLength 3 allows at most three digits, so 999 is the largest series that
			// can be typed.
			this.txtSerieNotaFiscal.DataBindings.Add (new Binding ("Text", this.bdsDocumentoFiscalReferenciado, "Serie", true, DataSourceUpdateMode.OnPropertyChanged));
			this.txtSerieNotaFiscal.EnabledAnteriorBusca = false;
			this.txtSerieNotaFiscal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Normal;
			this.txtSerieNotaFiscal.Location = new System.Drawing.Point (151, 18);
			this.txtSerieNotaFiscal.MaxLength = 3;
			this.txtSerieNotaFiscal.Name = "txtSerieNotaFiscal";
			this.txtSerieNotaFiscal.Size = new System.Drawing.Size (45, 20);
			this.txtSerieNotaFiscal.TabIndex = 1;
			this.txtSerieNotaFiscal.Text = "0";
			this.txtSerieNotaFiscal.TextAlign = HorizontalAlignment.Right;
			this.txtSerieNotaFiscal.TipoValor_User = TextBoxDefault.TiposValor.Inteiro;
			this.txtSerieNotaFiscal.ValorPadrao_User = "0";
			// 
			// labelDefault7
			// 
			this.labelDefault7.AutoSize = true;
			this.labelDefault7.AutoState_User = true;
			this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault7.EnabledAnteriorBusca = false;
			this.labelDefault7.Location = new System.Drawing.Point (108, 74);
			this.labelDefault7.Name = "labelDefault7";
			this.labelDefault7.Size = new System.Drawing.Size (37, 13);
			this.labelDefault7.TabIndex = 8;
			this.labelDefault7.Text = "CNPJ:";
			// 
			// labelDefault6
			// 
			this.labelDefault6.AutoSize = true;
			this.labelDefault6.AutoState_User = true;
			this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault6.EnabledAnteriorBusca = false;
			this.labelDefault6.Location = new System.Drawing.Point (202, 47);
			this.labelDefault6.Name = "labelDefault6";
			this.labelDefault6.Size = new System.Drawing.Size (110, 13);
			this.labelDefault6.TabIndex = 6;
			this.labelDefault6.Text = "Mês/Ano de emissão:";
			// 
			// labelDefault5
			// 
			this.labelDefault5.AutoSize = true;
			this.labelDefault5.AutoState_User = true;
			this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault5.EnabledAnteriorBusca = false;
			this.labelDefault5.Location = new System.Drawing.Point (121, 47);
			this.labelDefault5.Name = "labelDefault5";
			this.labelDefault5.Size = new System.Drawing.Size (24, 13);
			this.labelDefault5.TabIndex = 4;
			this.labelDefault5.Text = "UF:";
			// 
			// labelDefault4
			// 
			this.labelDefault4.AutoSize = true;
			this.labelDefault4.AutoState_User = true;
			this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault4.EnabledAnteriorBusca = false;
			this.labelDefault4.Location = new System.Drawing.Point (202, 21);
			this.labelDefault4.Name = "labelDefault4";
			this.labelDefault4.Size = new System.Drawing.Size (47, 13);
			this.labelDefault4.TabIndex = 2;
			this.labelDefault4.Text = "Número:";
			// 
			// labelDefault3
			// 
			this.labelDefault3.AutoSize = true;
			this.labelDefault3.AutoState_User = true;
			this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault3.EnabledAnteriorBusca = false;
			this.labelDefault3.Location = new System.Drawing.Point (111, 21);
			this.labelDefault3.Name = "labelDefault3";
			this.labelDefault3.Size = new System.Drawing.Size (34, 13);
			this.labelDefault3.TabIndex = 0;
			this.labelDefault3.Text = "Série:";
			// 
			// gbxNFProdutor
			// 
			this.gbxNFProdutor.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.gbxNFProdutor.AutoState_User = true;
			this.gbxNFProdutor.Controls.Add (this.txtIeNfProdutor);
			this.gbxNFProdutor.Controls.Add (this.chkIsentoNFProdutor);
			this.gbxNFProdutor.Controls.Add (this.labelDefault8);
			this.gbxNFProdutor.Controls.Add (this.rdbCnpjNfProdutor);
			this.gbxNFProdutor.Controls.Add (this.rdbCpfNfProdutor);
			this.gbxNFProdutor.Controls.Add (this.cmbModeloNFProdutor);
			this.gbxNFProdutor.Controls.Add (this.dtpMesAnoEmissaoProdutor);
			this.gbxNFProdutor.Controls.Add (this.cmbUFProdutor);
			this.gbxNFProdutor.Controls.Add (this.txtNumeroNFProdutor);
			this.gbxNFProdutor.Controls.Add (this.txtSerieProdutor);
			this.gbxNFProdutor.Controls.Add (this.labelDefault9);
			this.gbxNFProdutor.Controls.Add (this.labelDefault10);
			this.gbxNFProdutor.Controls.Add (this.labelDefault13);
			this.gbxNFProdutor.Controls.Add (this.labelDefault11);
			this.gbxNFProdutor.Controls.Add (this.labelDefault12);
			this.gbxNFProdutor.Controls.Add (this.mskCnpjNfProdutor);
			this.gbxNFProdutor.Controls.Add (this.mskCpfNfProdutor);
			this.gbxNFProdutor.EnabledAnteriorBusca = false;
			this.gbxNFProdutor.Location = new System.Drawing.Point (7, 461);
			this.gbxNFProdutor.Name = "gbxNFProdutor";
			this.gbxNFProdutor.Size = new System.Drawing.Size (500, 100);
			this.gbxNFProdutor.TabIndex = 8;
			this.gbxNFProdutor.TabStop = false;
			this.gbxNFProdutor.Text = "NF de Produtor:";
			// 
			// txtIeNfProdutor
			// 
			this.txtIeNfProdutor.AutoState_User = true;
			this.txtIeNfProdutor.BackColor = System.Drawing.SystemColors.Window;
			// Text is two-way with IeEmitente. Enabled follows IENaoIsento one-way through the
			// second binding, so the box is disabled whenever the document reports that value as
			// false.
			this.txtIeNfProdutor.DataBindings.Add (new Binding ("Text", this.bdsDocumentoFiscalReferenciado, "IeEmitente", true, DataSourceUpdateMode.OnPropertyChanged));
			this.txtIeNfProdutor.DataBindings.Add (new Binding ("Enabled", this.bdsDocumentoFiscalReferenciado, "IENaoIsento", true, DataSourceUpdateMode.Never));
			this.txtIeNfProdutor.EnabledAnteriorBusca = false;
			this.txtIeNfProdutor.Location = new System.Drawing.Point (76, 71);
			this.txtIeNfProdutor.MaxLength = 14;
			this.txtIeNfProdutor.Name = "txtIeNfProdutor";
			this.txtIeNfProdutor.Size = new System.Drawing.Size (103, 20);
			this.txtIeNfProdutor.TabIndex = 11;
			this.txtIeNfProdutor.TipoValor_User = TextBoxDefault.TiposValor.Texto;
			this.txtIeNfProdutor.ValorPadrao_User = "";
			this.txtIeNfProdutor.KeyPress += new KeyPressEventHandler (this.txtIeNfProdutor_KeyPress);
			// 
			// chkIsentoNFProdutor
			// 
			this.chkIsentoNFProdutor.AutoSize = true;
			this.chkIsentoNFProdutor.AutoState_User = true;
			this.chkIsentoNFProdutor.BackColor = System.Drawing.Color.Transparent;
			// Writes IEIsento on each toggle. The IE box's enabled state comes from the separate
			// IENaoIsento property, not from this check box.
			this.chkIsentoNFProdutor.DataBindings.Add (new Binding ("Checked", this.bdsDocumentoFiscalReferenciado, "IEIsento", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkIsentoNFProdutor.EnabledAnteriorBusca = false;
			this.chkIsentoNFProdutor.Location = new System.Drawing.Point (185, 73);
			this.chkIsentoNFProdutor.Name = "chkIsentoNFProdutor";
			this.chkIsentoNFProdutor.Size = new System.Drawing.Size (55, 17);
			this.chkIsentoNFProdutor.TabIndex = 12;
			this.chkIsentoNFProdutor.Text = "Isento";
			this.chkIsentoNFProdutor.UseVisualStyleBackColor = false;
			// 
			// labelDefault8
			// 
			this.labelDefault8.AutoSize = true;
			this.labelDefault8.AutoState_User = true;
			this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault8.EnabledAnteriorBusca = false;
			this.labelDefault8.Location = new System.Drawing.Point (50, 74);
			this.labelDefault8.Name = "labelDefault8";
			this.labelDefault8.Size = new System.Drawing.Size (20, 13);
			this.labelDefault8.TabIndex = 10;
			this.labelDefault8.Text = "IE:";
			// 
			// rdbCnpjNfProdutor
			// 
			this.rdbCnpjNfProdutor.AutoSize = true;
			this.rdbCnpjNfProdutor.AutoState_User = true;
			this.rdbCnpjNfProdutor.BackColor = System.Drawing.Color.Transparent;
			this.rdbCnpjNfProdutor.Checked = true;
			// Starts checked, then IsCnpj takes over once a document is bound. With Never,
			// clicking it never writes IsCnpj, so the CNPJ/CPF choice reaches the document only
			// through the CPF radio's IsCpf binding.
			this.rdbCnpjNfProdutor.DataBindings.Add (new Binding ("Checked", this.bdsDocumentoFiscalReferenciado, "IsCnpj", true, DataSourceUpdateMode.Never));
			this.rdbCnpjNfProdutor.EnabledAnteriorBusca = false;
			this.rdbCnpjNfProdutor.Location = new System.Drawing.Point (295, 72);
			this.rdbCnpjNfProdutor.Name = "rdbCnpjNfProdutor";
			this.rdbCnpjNfProdutor.Size = new System.Drawing.Size (55, 17);
			this.rdbCnpjNfProdutor.TabIndex = 14;
			this.rdbCnpjNfProdutor.TabStop = true;
			this.rdbCnpjNfProdutor.Text = "CNPJ:";
			this.rdbCnpjNfProdutor.UseVisualStyleBackColor = false;
			// 
			// rdbCpfNfProdutor
			// 
			this.rdbCpfNfProdutor.AutoSize = true;
			this.rdbCpfNfProdutor.AutoState_User = true;
			this.rdbCpfNfProdutor.BackColor = System.Drawing.Color.Transparent;
			// Writes IsCpf back as it changes. Its CheckedChanged also drives
			// rdbCpfNfProdutor_CheckedChanged, which swaps the CPF and CNPJ masked boxes.
			this.rdbCpfNfProdutor.DataBindings.Add (new Binding ("Checked", this.bdsDocumentoFiscalReferenciado, "IsCpf", true, DataSourceUpdateMode.OnPropertyChanged));
			this.rdbCpfNfProdutor.EnabledAnteriorBusca = false;
			this.rdbCpfNfProdutor.Location = new System.Drawing.Point (251, 72);
			this.rdbCpfNfProdutor.Name = "rdbCpfNfProdutor";
			this.rdbCpfNfProdutor.Size = new System.Drawing.Size (45, 17);
			this.rdbCpfNfProdutor.TabIndex = 13;
			this.rdbCpfNfProdutor.Text = "CPF";
			this.rdbCpfNfProdutor.UseVisualStyleBackColor = false;
			this.rdbCpfNfProdutor.CheckedChanged += new System.EventHandler (this.rdbCpfNfProdutor_CheckedChanged);
			// 
			// cmbModeloNFProdutor
			// 
			this.cmbModeloNFProdutor.AutoState_User = true;
			this.cmbModeloNFProdutor.BackColor = System.Drawing.Color.AliceBlue;
			// Offers the 01 and 04 list set in the constructor and writes the same Modelo property
			// as the other model combos.
			this.cmbModeloNFProdutor.DataBindings.Add (new Binding ("SelectedItem", this.bdsDocumentoFiscalReferenciado, "Modelo", true, DataSourceUpdateMode.OnPropertyChanged));
			this.cmbModeloNFProdutor.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbModeloNFProdutor.DropDownStyleDefault = ComboBoxStyle.DropDownList;
			this.cmbModeloNFProdutor.EnabledAnteriorBusca = false;
			this.cmbModeloNFProdutor.FormattingEnabled = true;
			this.cmbModeloNFProdutor.Location = new System.Drawing.Point (395, 18);
			this.cmbModeloNFProdutor.Name = "cmbModeloNFProdutor";
			this.cmbModeloNFProdutor.ReadOnly_User = false;
			this.cmbModeloNFProdutor.Size = new System.Drawing.Size (70, 21);
			this.cmbModeloNFProdutor.TabIndex = 5;
			// 
			// dtpMesAnoEmissaoProdutor
			// 
			this.dtpMesAnoEmissaoProdutor.AutoState_User = true;
			this.dtpMesAnoEmissaoProdutor.Checked = false;
			this.dtpMesAnoEmissaoProdutor.CustomFormat = "MM/yy";
			this.dtpMesAnoEmissaoProdutor.DataBindings.Add (new Binding ("Value", this.bdsDocumentoFiscalReferenciado, "MesAnoEmissaoBinding", true, DataSourceUpdateMode.OnPropertyChanged));
			this.dtpMesAnoEmissaoProdutor.EnabledAnteriorBusca = false;
			this.dtpMesAnoEmissaoProdutor.Format = DateTimePickerFormat.Custom;
			this.dtpMesAnoEmissaoProdutor.Location = new System.Drawing.Point (264, 44);
			this.dtpMesAnoEmissaoProdutor.Name = "dtpMesAnoEmissaoProdutor";
			this.dtpMesAnoEmissaoProdutor.Size = new System.Drawing.Size (74, 20);
			this.dtpMesAnoEmissaoProdutor.TabIndex = 9;
			this.dtpMesAnoEmissaoProdutor.Value = new DateTime (2014, 7, 17, 10, 8, 28, 993);
			// 
			// cmbUFProdutor
			// 
			this.cmbUFProdutor.AutoState_User = true;
			this.cmbUFProdutor.BackColor = System.Drawing.SystemColors.Window;
			// Has the same pair of Uf bindings and the same 28-item list as cmbUFNotaFiscal, so
			// both groups share one Uf value.
			this.cmbUFProdutor.DataBindings.Add (new Binding ("SelectedItem", this.bdsDocumentoFiscalReferenciado, "Uf", true, DataSourceUpdateMode.OnPropertyChanged));
			this.cmbUFProdutor.DataBindings.Add (new Binding ("Text", this.bdsDocumentoFiscalReferenciado, "Uf", true, DataSourceUpdateMode.Never));
			this.cmbUFProdutor.DropDownStyleDefault = ComboBoxStyle.DropDown;
			this.cmbUFProdutor.EnabledAnteriorBusca = false;
			this.cmbUFProdutor.FormattingEnabled = true;
			this.cmbUFProdutor.Items.AddRange (new object[] {
			"",
			"AC",
			"AL",
			"AP",
			"AM",
			"BA",
			"CE",
			"DF",
			"ES",
			"GO",
			"MA",
			"MT",
			"MS",
			"MG",
			"PA",
			"PB",
			"PR",
			"PE",
			"PI",
			"RJ",
			"RN",
			"RS",
			"RO",
			"RR",
			"SC",
			"SP",
			"SE",
			"TO"});
			this.cmbUFProdutor.Location = new System.Drawing.Point (76, 44);
			this.cmbUFProdutor.Name = "cmbUFProdutor";
			this.cmbUFProdutor.ReadOnly_User = false;
			this.cmbUFProdutor.Size = new System.Drawing.Size (45, 21);
			this.cmbUFProdutor.TabIndex = 7;
			this.cmbUFProdutor.UFExcluidas = null;
			// 
			// txtNumeroNFProdutor
			// 
			this.txtNumeroNFProdutor.AlwaysSelectAll_User = true;
			this.txtNumeroNFProdutor.AutoState_User = true;
			this.txtNumeroNFProdutor.BackColor = System.Drawing.SystemColors.Window;
			// Bound to the same Numero as txtNumeroNotaFiscal, with the same 18-character integer
			// limit. A number entered under Nota Fiscal is still there under NF de Produtor.
			this.txtNumeroNFProdutor.DataBindings.Add (new Binding ("Text", this.bdsDocumentoFiscalReferenciado, "Numero", true, DataSourceUpdateMode.OnPropertyChanged));
			this.txtNumeroNFProdutor.EnabledAnteriorBusca = false;
			this.txtNumeroNFProdutor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Normal;
			this.txtNumeroNFProdutor.Location = new System.Drawing.Point (180, 18);
			this.txtNumeroNFProdutor.MaxLength = 18;
			this.txtNumeroNFProdutor.Name = "txtNumeroNFProdutor";
			this.txtNumeroNFProdutor.Size = new System.Drawing.Size (158, 20);
			this.txtNumeroNFProdutor.TabIndex = 3;
			this.txtNumeroNFProdutor.Text = "0";
			this.txtNumeroNFProdutor.TextAlign = HorizontalAlignment.Right;
			this.txtNumeroNFProdutor.TipoValor_User = TextBoxDefault.TiposValor.Inteiro;
			this.txtNumeroNFProdutor.ValorPadrao_User = "0";
			// 
			// txtSerieProdutor
			// 
			this.txtSerieProdutor.AlwaysSelectAll_User = true;
			this.txtSerieProdutor.AutoState_User = true;
			this.txtSerieProdutor.BackColor = System.Drawing.SystemColors.Window;
			// Bound to Serie like txtSerieNotaFiscal. The constructor's restore of serieOriginal
			// also reaches this box for NFP documents.
			this.txtSerieProdutor.DataBindings.Add (new Binding ("Text", this.bdsDocumentoFiscalReferenciado, "Serie", true, DataSourceUpdateMode.OnPropertyChanged));
			this.txtSerieProdutor.EnabledAnteriorBusca = false;
			this.txtSerieProdutor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Normal;
			this.txtSerieProdutor.Location = new System.Drawing.Point (76, 18);
			this.txtSerieProdutor.MaxLength = 3;
			this.txtSerieProdutor.Name = "txtSerieProdutor";
			this.txtSerieProdutor.Size = new System.Drawing.Size (45, 20);
			this.txtSerieProdutor.TabIndex = 1;
			this.txtSerieProdutor.Text = "0";
			this.txtSerieProdutor.TextAlign = HorizontalAlignment.Right;
			this.txtSerieProdutor.TipoValor_User = TextBoxDefault.TiposValor.Inteiro;
			this.txtSerieProdutor.ValorPadrao_User = "0";
			// 
			// labelDefault9
			// 
			this.labelDefault9.AutoSize = true;
			this.labelDefault9.AutoState_User = true;
			this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault9.EnabledAnteriorBusca = false;
			this.labelDefault9.Location = new System.Drawing.Point (148, 47);
			this.labelDefault9.Name = "labelDefault9";
			this.labelDefault9.Size = new System.Drawing.Size (110, 13);
			this.labelDefault9.TabIndex = 8;
			this.labelDefault9.Text = "Mês/Ano de emissão:";
			// 
			// labelDefault10
			// 
			this.labelDefault10.AutoSize = true;
			this.labelDefault10.AutoState_User = true;
			this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault10.EnabledAnteriorBusca = false;
			this.labelDefault10.Location = new System.Drawing.Point (46, 47);
			this.labelDefault10.Name = "labelDefault10";
			this.labelDefault10.Size = new System.Drawing.Size (24, 13);
			this.labelDefault10.TabIndex = 6;
			this.labelDefault10.Text = "UF:";
			// 
			// labelDefault13
			// 
			this.labelDefault13.AutoSize = true;
			this.labelDefault13.AutoState_User = true;
			this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault13.EnabledAnteriorBusca = false;
			this.labelDefault13.Location = new System.Drawing.Point (344, 21);
			this.labelDefault13.Name = "labelDefault13";
			this.labelDefault13.Size = new System.Drawing.Size (45, 13);
			this.labelDefault13.TabIndex = 4;
			this.labelDefault13.Text = "Modelo:";
			// 
			// labelDefault11
			// 
			this.labelDefault11.AutoSize = true;
			this.labelDefault11.AutoState_User = true;
			this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault11.EnabledAnteriorBusca = false;
			this.labelDefault11.Location = new System.Drawing.Point (127, 21);
			this.labelDefault11.Name = "labelDefault11";
			this.labelDefault11.Size = new System.Drawing.Size (47, 13);
			this.labelDefault11.TabIndex = 2;
			this.labelDefault11.Text = "Número:";
			// 
			// labelDefault12
			// 
			this.labelDefault12.AutoSize = true;
			this.labelDefault12.AutoState_User = true;
			this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault12.EnabledAnteriorBusca = false;
			this.labelDefault12.Location = new System.Drawing.Point (36, 21);
			this.labelDefault12.Name = "labelDefault12";
			this.labelDefault12.Size = new System.Drawing.Size (34, 13);
			this.labelDefault12.TabIndex = 0;
			this.labelDefault12.Text = "Série:";
			// 
			// mskCnpjNfProdutor
			// 
			this.mskCnpjNfProdutor.AutoState_User = true;
			this.mskCnpjNfProdutor.BackColor = System.Drawing.SystemColors.Window;
			// Binds CnpjEmitente like mskCNPJ, so switching between Nota Fiscal and NF de Produtor
			// keeps the CNPJ.
			this.mskCnpjNfProdutor.DataBindings.Add (new Binding ("TextSemMascara_User", this.bdsDocumentoFiscalReferenciado, "CnpjEmitente", true, DataSourceUpdateMode.OnPropertyChanged));
			this.mskCnpjNfProdutor.EnabledAnteriorBusca = false;
			this.mskCnpjNfProdutor.Location = new System.Drawing.Point (353, 71);
			this.mskCnpjNfProdutor.Mask = "AA,AAA,AAA/AAAA-99";
			this.mskCnpjNfProdutor.MaskDefault_User = MaskedTextBoxDefault.MasksDefault.Cnpj;
			this.mskCnpjNfProdutor.Name = "mskCnpjNfProdutor";
			this.mskCnpjNfProdutor.Size = new System.Drawing.Size (112, 20);
			this.mskCnpjNfProdutor.TabIndex = 15;
			this.mskCnpjNfProdutor.TextSemMascara_User = "";
			// 
			// mskCpfNfProdutor
			// 
			this.mskCpfNfProdutor.AutoState_User = true;
			this.mskCpfNfProdutor.BackColor = System.Drawing.SystemColors.Window;
			this.mskCpfNfProdutor.DataBindings.Add (new Binding ("TextSemMascara_User", this.bdsDocumentoFiscalReferenciado, "CpfEmitente", true, DataSourceUpdateMode.OnPropertyChanged));
			this.mskCpfNfProdutor.EnabledAnteriorBusca = false;
			// Same point (353, 71) and size as mskCnpjNfProdutor, so the two masked boxes overlap
			// exactly and visibility decides which one is seen.
			this.mskCpfNfProdutor.Location = new System.Drawing.Point (353, 71);
			this.mskCpfNfProdutor.Mask = "999,999,999-99";
			this.mskCpfNfProdutor.MaskDefault_User = MaskedTextBoxDefault.MasksDefault.Cpf;
			this.mskCpfNfProdutor.Name = "mskCpfNfProdutor";
			this.mskCpfNfProdutor.Size = new System.Drawing.Size (112, 20);
			this.mskCpfNfProdutor.TabIndex = 25;
			this.mskCpfNfProdutor.TextSemMascara_User = "";
			// 
			// gbxCupomFiscal
			// 
			this.gbxCupomFiscal.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.gbxCupomFiscal.AutoState_User = true;
			this.gbxCupomFiscal.Controls.Add (this.cmbModeloCupomFiscal);
			this.gbxCupomFiscal.Controls.Add (this.txtNumeroCOO);
			this.gbxCupomFiscal.Controls.Add (this.txtNumeroECF);
			this.gbxCupomFiscal.Controls.Add (this.labelDefault16);
			this.gbxCupomFiscal.Controls.Add (this.labelDefault15);
			this.gbxCupomFiscal.Controls.Add (this.labelDefault14);
			this.gbxCupomFiscal.EnabledAnteriorBusca = false;
			this.gbxCupomFiscal.Location = new System.Drawing.Point (7, 567);
			this.gbxCupomFiscal.Name = "gbxCupomFiscal";
			this.gbxCupomFiscal.Size = new System.Drawing.Size (500, 100);
			this.gbxCupomFiscal.TabIndex = 9;
			this.gbxCupomFiscal.TabStop = false;
			this.gbxCupomFiscal.Text = "Cupom Fiscal:";
			// 
			// cmbModeloCupomFiscal
			// 
			this.cmbModeloCupomFiscal.AutoState_User = true;
			this.cmbModeloCupomFiscal.BackColor = System.Drawing.Color.AliceBlue;
			// Offers the 2B/2C/2D list set in the constructor, and the selected item goes to the
			// shared Modelo property.
			this.cmbModeloCupomFiscal.DataBindings.Add (new Binding ("SelectedItem", this.bdsDocumentoFiscalReferenciado, "Modelo", true, DataSourceUpdateMode.OnPropertyChanged));
			this.cmbModeloCupomFiscal.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbModeloCupomFiscal.DropDownStyleDefault = ComboBoxStyle.DropDownList;
			this.cmbModeloCupomFiscal.EnabledAnteriorBusca = false;
			this.cmbModeloCupomFiscal.FormattingEnabled = true;
			this.cmbModeloCupomFiscal.Location = new System.Drawing.Point (235, 70);
			this.cmbModeloCupomFiscal.Name = "cmbModeloCupomFiscal";
			this.cmbModeloCupomFiscal.ReadOnly_User = false;
			this.cmbModeloCupomFiscal.Size = new System.Drawing.Size (70, 21);
			this.cmbModeloCupomFiscal.TabIndex = 5;
			// 
			// txtNumeroCOO
			// 
			this.txtNumeroCOO.AlwaysSelectAll_User = true;
			this.txtNumeroCOO.AutoState_User = true;
			this.txtNumeroCOO.BackColor = System.Drawing.SystemColors.Window;
			// Bound to Coo, which is also the value the C114 button copies into a new C114 record
			// while the form is not Inativo.
			this.txtNumeroCOO.DataBindings.Add (new Binding ("Text", this.bdsDocumentoFiscalReferenciado, "Coo", true, DataSourceUpdateMode.OnPropertyChanged));
			this.txtNumeroCOO.EnabledAnteriorBusca = false;
			this.txtNumeroCOO.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Normal;
			this.txtNumeroCOO.Location = new System.Drawing.Point (235, 44);
			this.txtNumeroCOO.MaxLength = 18;
			this.txtNumeroCOO.Name = "txtNumeroCOO";
			this.txtNumeroCOO.Size = new System.Drawing.Size (110, 20);
			this.txtNumeroCOO.TabIndex = 3;
			this.txtNumeroCOO.Text = "0";
			this.txtNumeroCOO.TextAlign = HorizontalAlignment.Right;
			this.txtNumeroCOO.TipoValor_User = TextBoxDefault.TiposValor.Inteiro;
			this.txtNumeroCOO.ValorPadrao_User = "0";
			// 
			// txtNumeroECF
			// 
			this.txtNumeroECF.AlwaysSelectAll_User = true;
			this.txtNumeroECF.AutoState_User = true;
			this.txtNumeroECF.BackColor = System.Drawing.SystemColors.Window;
			// Bound to NumeroSequencialECF and accepts integers up to 18 characters. It sits above
			// the COO box in the Cupom Fiscal group.
			this.txtNumeroECF.DataBindings.Add (new Binding ("Text", this.bdsDocumentoFiscalReferenciado, "NumeroSequencialECF", true, DataSourceUpdateMode.OnPropertyChanged));
			this.txtNumeroECF.EnabledAnteriorBusca = false;
			this.txtNumeroECF.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Normal;
			this.txtNumeroECF.Location = new System.Drawing.Point (235, 18);
			this.txtNumeroECF.MaxLength = 18;
			this.txtNumeroECF.Name = "txtNumeroECF";
			this.txtNumeroECF.Size = new System.Drawing.Size (110, 20);
			this.txtNumeroECF.TabIndex = 1;
			this.txtNumeroECF.Text = "0";
			this.txtNumeroECF.TextAlign = HorizontalAlignment.Right;
			this.txtNumeroECF.TipoValor_User = TextBoxDefault.TiposValor.Inteiro;
			this.txtNumeroECF.ValorPadrao_User = "0";
			// 
			// labelDefault16
			// 
			this.labelDefault16.AutoSize = true;
			this.labelDefault16.AutoState_User = true;
			this.labelDefault16.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault16.EnabledAnteriorBusca = false;
			this.labelDefault16.Location = new System.Drawing.Point (181, 73);
			this.labelDefault16.Name = "labelDefault16";
			this.labelDefault16.Size = new System.Drawing.Size (45, 13);
			this.labelDefault16.TabIndex = 4;
			this.labelDefault16.Text = "Modelo:";
			// 
			// labelDefault15
			// 
			this.labelDefault15.AutoSize = true;
			this.labelDefault15.AutoState_User = true;
			this.labelDefault15.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault15.EnabledAnteriorBusca = false;
			this.labelDefault15.Location = new System.Drawing.Point (156, 47);
			this.labelDefault15.Name = "labelDefault15";
			this.labelDefault15.Size = new System.Drawing.Size (73, 13);
			this.labelDefault15.TabIndex = 2;
			this.labelDefault15.Text = "Número COO:";
			// 
			// labelDefault14
			// 
			this.labelDefault14.AutoSize = true;
			this.labelDefault14.AutoState_User = true;
			this.labelDefault14.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault14.EnabledAnteriorBusca = false;
			this.labelDefault14.Location = new System.Drawing.Point (159, 21);
			this.labelDefault14.Name = "labelDefault14";
			this.labelDefault14.Size = new System.Drawing.Size (70, 13);
			this.labelDefault14.TabIndex = 0;
			this.labelDefault14.Text = "Número ECF:";
			// 
			// bdsModelosNFProdutor
			// 
			this.bdsModelosNFProdutor.SupportsSorting_User = true;
			// 
			// bdsModelosCupomFiscal
			// 
			this.bdsModelosCupomFiscal.SupportsSorting_User = true;
			// 
			// btnSpedFiscalRegistroC114
			// 
			this.btnSpedFiscalRegistroC114.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.btnSpedFiscalRegistroC114.AutoState_User = true;
			this.btnSpedFiscalRegistroC114.EnabledAnteriorBusca = false;
			this.btnSpedFiscalRegistroC114.Font = new System.Drawing.Font ("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// Both SPED buttons sit at (7, 675) with Bottom|Left anchoring. With a height of 23
			// they end at 698, 4 pixels above the 702 client bottom, and the anchor keeps that gap
			// when the constructor shrinks the form.
			this.btnSpedFiscalRegistroC114.Location = new System.Drawing.Point (7, 675);
			this.btnSpedFiscalRegistroC114.Name = "btnSpedFiscalRegistroC114";
			this.btnSpedFiscalRegistroC114.Size = new System.Drawing.Size (106, 23);
			this.btnSpedFiscalRegistroC114.TabIndex = 10;
			this.btnSpedFiscalRegistroC114.Text = "Sped - Registro C114";
			this.btnSpedFiscalRegistroC114.UseVisualStyleBackColor = true;
			this.btnSpedFiscalRegistroC114.Click += new System.EventHandler (this.btnSpedFiscalRegistroC114_Click);
			// 
			// btnSpedFiscalRegistroC113
			// 
			this.btnSpedFiscalRegistroC113.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.btnSpedFiscalRegistroC113.AutoState_User = true;
			this.btnSpedFiscalRegistroC113.EnabledAnteriorBusca = false;
			this.btnSpedFiscalRegistroC113.Font = new System.Drawing.Font ("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSpedFiscalRegistroC113.Location = new System.Drawing.Point (7, 675);
			this.btnSpedFiscalRegistroC113.Name = "btnSpedFiscalRegistroC113";
			this.btnSpedFiscalRegistroC113.Size = new System.Drawing.Size (106, 23);
			this.btnSpedFiscalRegistroC113.TabIndex = 18;
			this.btnSpedFiscalRegistroC113.Text = "Sped - Registro C113";
			this.btnSpedFiscalRegistroC113.UseVisualStyleBackColor = true;
			this.btnSpedFiscalRegistroC113.Click += new System.EventHandler (this.btnSpedFiscalRegistroC113_Click);
			// 
			// gbxCFeSAT
			// 
			this.gbxCFeSAT.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.gbxCFeSAT.AutoState_User = true;
			this.gbxCFeSAT.Controls.Add (this.txtChaveAcessoCFeSAT);
			this.gbxCFeSAT.Controls.Add (this.labelDefault18);
			this.gbxCFeSAT.EnabledAnteriorBusca = false;
			// Sits at x 6 rather than 7, but the constructor moves it to gbxNFe's location like
			// the other groups.
			this.gbxCFeSAT.Location = new System.Drawing.Point (6, 253);
			this.gbxCFeSAT.Name = "gbxCFeSAT";
			this.gbxCFeSAT.Size = new System.Drawing.Size (500, 100);
			this.gbxCFeSAT.TabIndex = 26;
			this.gbxCFeSAT.TabStop = false;
			this.gbxCFeSAT.Text = "CF-e-SAT:";
			// 
			// txtChaveAcessoCFeSAT
			// 
			this.txtChaveAcessoCFeSAT.AutoState_User = true;
			this.txtChaveAcessoCFeSAT.BackColor = System.Drawing.SystemColors.Window;
			// The third box bound to ChaveAcesso, with the same 44-character limit, so a CF-e key
			// lives in the same property as NF-e and CT-e keys.
			this.txtChaveAcessoCFeSAT.DataBindings.Add (new Binding ("Text", this.bdsDocumentoFiscalReferenciado, "ChaveAcesso", true, DataSourceUpdateMode.OnPropertyChanged));
			this.txtChaveAcessoCFeSAT.EnabledAnteriorBusca = false;
			this.txtChaveAcessoCFeSAT.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Normal;
			this.txtChaveAcessoCFeSAT.Location = new System.Drawing.Point (127, 40);
			this.txtChaveAcessoCFeSAT.MaxLength = 44;
			this.txtChaveAcessoCFeSAT.Name = "txtChaveAcessoCFeSAT";
			this.txtChaveAcessoCFeSAT.Size = new System.Drawing.Size (347, 20);
			this.txtChaveAcessoCFeSAT.TabIndex = 1;
			this.txtChaveAcessoCFeSAT.Text = "0";
			this.txtChaveAcessoCFeSAT.TextAlign = HorizontalAlignment.Right;
			this.txtChaveAcessoCFeSAT.TipoValor_User = TextBoxDefault.TiposValor.Numerico;
			this.txtChaveAcessoCFeSAT.ValorPadrao_User = "";
			// 
			// labelDefault18
			// 
			this.labelDefault18.AutoSize = true;
			this.labelDefault18.AutoState_User = true;
			this.labelDefault18.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault18.EnabledAnteriorBusca = false;
			this.labelDefault18.Location = new System.Drawing.Point (28, 43);
			this.labelDefault18.Name = "labelDefault18";
			this.labelDefault18.Size = new System.Drawing.Size (93, 13);
			this.labelDefault18.TabIndex = 0;
			this.labelDefault18.Text = "Chave de acesso:";
			// 
			// rdbCFeSAT
			// 
			this.rdbCFeSAT.AutoSize = true;
			this.rdbCFeSAT.AutoState_User = true;
			this.rdbCFeSAT.BackColor = System.Drawing.Color.Transparent;
			this.rdbCFeSAT.EnabledAnteriorBusca = false;
			// Rightmost in the radio row. This radio is wired to rdbTipoDocumento_CheckedChanged
			// like the others listed above.
			this.rdbCFeSAT.Location = new System.Drawing.Point (459, 18);
			this.rdbCFeSAT.Name = "rdbCFeSAT";
			this.rdbCFeSAT.Size = new System.Drawing.Size (47, 17);
			this.rdbCFeSAT.TabIndex = 27;
			this.rdbCFeSAT.Text = "CF-e";
			this.rdbCFeSAT.UseVisualStyleBackColor = false;
			this.rdbCFeSAT.CheckedChanged += new System.EventHandler (this.rdbTipoDocumento_CheckedChanged);
			// 
			// rdbNFCe
			// 
			this.rdbNFCe.AutoSize = true;
			this.rdbNFCe.AutoState_User = true;
			this.rdbNFCe.BackColor = System.Drawing.Color.Transparent;
			this.rdbNFCe.EnabledAnteriorBusca = false;
			// Sits between NF-e and CT-e in the row. Its group is gbxNFe, shared with NF-e.
			this.rdbNFCe.Location = new System.Drawing.Point (63, 18);
			this.rdbNFCe.Name = "rdbNFCe";
			this.rdbNFCe.Size = new System.Drawing.Size (55, 17);
			this.rdbNFCe.TabIndex = 28;
			this.rdbNFCe.TabStop = true;
			this.rdbNFCe.Text = "NFC-e";
			this.rdbNFCe.UseVisualStyleBackColor = false;
			// 
			// FrmNFeDocumentoFiscalReferenciado
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size (513, 702);
			this.Controls.Add (this.rdbNFCe);
			this.Controls.Add (this.rdbCFeSAT);
			this.Controls.Add (this.gbxCFeSAT);
			this.Controls.Add (this.gbxNotaFiscal);
			this.Controls.Add (this.gbxNFProdutor);
			this.Controls.Add (this.gbxCupomFiscal);
			this.Controls.Add (this.gbxNFe);
			this.Controls.Add (this.rdbCupomFiscal);
			this.Controls.Add (this.rdbNFProdutor);
			this.Controls.Add (this.rdbNotaFiscal);
			this.Controls.Add (this.rdbCTe);
			this.Controls.Add (this.rdbNFe);
			this.Controls.Add (this.gbxCTe);
			this.Controls.Add (this.btnSpedFiscalRegistroC113);
			this.Controls.Add (this.btnSpedFiscalRegistroC114);
			// A fixed border with no maximize or minimize box keeps the user from resizing. The
			// constructor sets Size to the MinimumSize below at run time.
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			// This 529 x 216 size is what the constructor applies through this.Size =
			// this.MinimumSize, leaving room for the radio row, one group and the bottom buttons.
			this.MinimumSize = new System.Drawing.Size (529, 216);
			this.Name = "FrmNFeDocumentoFiscalReferenciado";
			this.Text = "Documento fiscal referenciado";
			// Each call moves a control to index 0, the front of the z-order. After this sequence
			// rdbNFCe, moved last, is frontmost, and pnlDefault, moved first, is behind the rest.
			// The stacked group boxes and the two SPED buttons overlap, but only one of each is
			// visible at a time.
			this.Controls.SetChildIndex (this.pnlDefault, 0);
			this.Controls.SetChildIndex (this.btnSpedFiscalRegistroC114, 0);
			this.Controls.SetChildIndex (this.btnSpedFiscalRegistroC113, 0);
			this.Controls.SetChildIndex (this.gbxCTe, 0);
			this.Controls.SetChildIndex (this.rdbNFe, 0);
			this.Controls.SetChildIndex (this.rdbCTe, 0);
			this.Controls.SetChildIndex (this.rdbNotaFiscal, 0);
			this.Controls.SetChildIndex (this.rdbNFProdutor, 0);
			this.Controls.SetChildIndex (this.rdbCupomFiscal, 0);
			this.Controls.SetChildIndex (this.gbxNFe, 0);
			this.Controls.SetChildIndex (this.gbxCupomFiscal, 0);
			this.Controls.SetChildIndex (this.gbxNFProdutor, 0);
			this.Controls.SetChildIndex (this.gbxNotaFiscal, 0);
			this.Controls.SetChildIndex (this.gbxCFeSAT, 0);
			this.Controls.SetChildIndex (this.rdbCFeSAT, 0);
			this.Controls.SetChildIndex (this.rdbNFCe, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit ();
			// Each group resumes without an immediate layout and then runs PerformLayout once. The
			// binding sources leave BeginInit in the same order they entered it.
			this.gbxNFe.ResumeLayout (false);
			this.gbxNFe.PerformLayout ();
			((System.ComponentModel.ISupportInitialize)(this.bdsDocumentoFiscalReferenciado)).EndInit ();
			this.gbxCTe.ResumeLayout (false);
			this.gbxCTe.PerformLayout ();
			this.gbxNotaFiscal.ResumeLayout (false);
			this.gbxNotaFiscal.PerformLayout ();
			this.gbxNFProdutor.ResumeLayout (false);
			this.gbxNFProdutor.PerformLayout ();
			this.gbxCupomFiscal.ResumeLayout (false);
			this.gbxCupomFiscal.PerformLayout ();
			((System.ComponentModel.ISupportInitialize)(this.bdsModelosNFProdutor)).EndInit ();
			((System.ComponentModel.ISupportInitialize)(this.bdsModelosCupomFiscal)).EndInit ();
			this.gbxCFeSAT.ResumeLayout (false);
			this.gbxCFeSAT.PerformLayout ();
			// The form resumes last, so its own layout pass runs after every child group has been
			// laid out.
			this.ResumeLayout (false);
			this.PerformLayout ();
		}
	}
}
