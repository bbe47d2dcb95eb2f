/*
 * Central read-only settings for the Windows Forms UI: colours, input mask strings, shortcut keys
 * and a maximum image size. It also reads the connection state and report manager from the MDI
 * form that FrmDefault.GetMDI() returns. Most members return the same fixed value on every read.
 * The DataGridViewChange colours instead read public static fields that other code can reassign.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenvoVex
{
    public class ClsConfig
    {
        /// <summary>
        /// GetMDI() is called on each read, so the result follows the current MDI form; with no MDI
        /// form this returns false instead of throwing.
        /// </summary>
        public static bool TemConexao { get { return FrmDefault.GetMDI() != null && FrmDefault.GetMDI().TemConexao; } }

        /// <summary>
        /// Null when there is no MDI form, so callers must check before use.
        /// </summary>
        public static ReportManagement.IReportManagement ReportManagement { get { return (FrmDefault.GetMDI() == null) ? null : FrmDefault.GetMDI().ReportManagement; } }

        public static IMdi MDI { get { return FrmDefault.GetMDI(); } }

        /// <summary>
        /// Hard-coded to true; no setting lies behind it.
        /// </summary>
        public static bool UsarEnterComoTab { get { return true; } }

        public static Color ColorDefault { get { return SystemColors.Window; } }
        public static Color ColorEdit { get { return Color.FromArgb(222, 236, 221); } }
        public static Color ColorReadOnly { get { return SystemColors.Control; } }
        public static Color BorderColorDefault { get { return Color.FromArgb(87, 151, 176); } }
        public static Color ColorComponentesComContextMenuStripDefault { get { return Color.AliceBlue; } }
        public static Color ComboBoxBackColorTextDesincronizado { get { return Color.LightGray; } }

        public static Color ColorCampoObrigatorioDefaut { get { return Color.LightYellow; } }
        public static Color ColorCampoObrigatorioBordaDefault { get { return Color.FromArgb(242, 156, 73); } }

        /// <summary>
        /// Reuses the dark red list-item colour, as ColorLinksPrioridadeAlta also does, so changing
        /// ColorDarkRedListItemDefault changes all three.
        /// </summary>
        public static Color ColorOpcaoCancelamento { get { return ColorDarkRedListItemDefault; } }

        public static Color ColorTelaInicialCabecalho { get { return Color.LightSlateGray; } }
        public static Color ColorTelaInicialCorpo { get { return Color.FromArgb(227, 233, 242); } }
        public static Color ColorTelaInicialBorda { get { return SystemColors.Control; } }

        public static Color ColorLinksPrioridadeNormal { get { return Color.FromArgb(1, 55, 199); } }
        public static Color ColorLinksPrioridadeAlta { get { return ColorDarkRedListItemDefault; } }
        public static Color ColorLinksDisabled { get { return Color.Gray; } }

        public static Color ColorDataGridViewLinksBackground { get { return Color.FromArgb(242, 248, 255); } }
        public static Color ColorDataGridViewLinksDefaultCellStyle { get { return Color.FromArgb(232, 241, 255); } }

        public static Color DataGridView_BackgroundColor { get { return SystemColors.AppWorkspace; } }

        public static Color DataGridViewBusca_SelectionForeColor { get { return Color.FromArgb(255, 255, 255); } }
        public static Color DataGridViewBusca_SelectionBackColor { get { return Color.FromArgb(23, 44, 104); } }

        /// <summary>
        /// These five fields are public and mutable, unlike the other colours; assigning one
        /// changes what its matching property returns from then on.
        /// </summary>
        public static Color _dataGridViewChange_SelectionForeColor = Color.FromArgb(0, 0, 0);
        public static Color DataGridViewChange_SelectionForeColor { get { return _dataGridViewChange_SelectionForeColor; } }

        public static Color _dataGridViewChange_SelectionBackColorEdit = Color.FromArgb(205, 227, 204);
        public static Color DataGridViewChange_SelectionBackColorEdit { get { return _dataGridViewChange_SelectionBackColorEdit; } }

        public static Color _dataGridViewChange_CurrentBackColorEdit = Color.FromArgb(181, 213, 179);
        public static Color DataGridViewChange_CurrentBackColorEdit { get { return _dataGridViewChange_CurrentBackColorEdit; } }

        /// <summary>
        /// Four-argument overload: the leading 255 is alpha, so this colour is fully opaque, like
        /// the three-argument ones.
        /// </summary>
        public static Color _dataGridViewChange_SelectionBackColorNotEdit = Color.FromArgb(255, 238, 239, 247);
        public static Color DataGridViewChange_SelectionBackColorNotEdit { get { return _dataGridViewChange_SelectionBackColorNotEdit; } }

        public static Color _dataGridViewChange_CurrentBackColorNotEdit = Color.FromArgb(223, 225, 240);
        public static Color DataGridViewChange_CurrentBackColorNotEdit { get { return _dataGridViewChange_CurrentBackColorNotEdit; } }


        public static Color ColorGradientTop { get { return Color.FromArgb(185, 209, 234); } }
        public static Color ColorGradientBottom { get { return Color.FromArgb(211, 234, 249); } }
        public static Color ColorBackColorDefault { get { return Color.FromArgb(185, 209, 234); } }

        public static Color ColorDarkRedListItemDefault { get { return Color.FromArgb(143, 1, 4); } }
        public static Color ColorRedListItemDefault { get { return Color.FromArgb(192, 0, 0); } }
        public static Color ColorBlackListItemDefault { get { return Color.Black; } }
        public static Color ColorGrayListItemDefault { get { return Color.FromArgb(80, 80, 80); } }
        public static Color ColorDarkBlueListItemDefault { get { return Color.FromArgb(40, 80, 145); } }
        public static Color ColorBlueListItemDefault { get { return Color.FromArgb(0, 0, 192); } }
        public static Color ColorGreenListItemDefault { get { return Color.Green; } }

        public static String MaskCepDefault { get { return "99999-999"; } }
        public static String MaskCnpjDefault { get { return "AA,AAA,AAA/AAAA-99"; } }
        public static String MaskCpfDefault { get { return "999,999,999-99"; } }
        public static String MaskPlacaDefault { get { return "???-####"; } }
        public static String MaskTelefone10Default { get { return "(99) 9999-9999"; } }
        public static String MaskTelefone11Default { get { return "(99) 99999-9999"; } }

        /// <summary>
        /// F3 and F4 are also used by the context-menu insert and alter shortcuts below, so both
        /// sets share the same keys.
        /// </summary>
        public static Keys ShortcutKeyTextBoxBuscaBuscar { get { return Keys.F3; } }
        public static Keys ShortcutKeyTextBoxBuscaVisualizar { get { return Keys.F4; } }

        public static Keys ShortcutKeyContextMenuStripInAltDelInserir { get { return Keys.F3; } }
        public static Keys ShortcutKeyContextMenuStripInAltDelAlterar { get { return Keys.F4; } }

        /// <summary>
        /// Each Ctrl shortcut ORs a letter key with the Control modifier flag.
        /// </summary>
        public static Keys ShortcutKeyNovo { get { return Keys.N | Keys.Control; } }
        public static Keys ShortcutKeyBuscar { get { return Keys.F | Keys.Control; } }
        public static Keys ShortcutKeyAlterar { get { return Keys.A | Keys.Control; } }
        public static Keys ShortcutKeyCancelar { get { return Keys.W | Keys.Control; } }
        public static Keys ShortcutKeyExcluir { get { return Keys.E | Keys.Control; } }
        public static Keys ShortcutKeySalvar { get { return Keys.S | Keys.Control; } }
        /// <summary>
        /// Built from Keys flags: Space (32) | MButton (4) | RButton (2) = 38, the Up arrow code,
        /// so this is Ctrl+Up; the Shift variant below is Ctrl+Shift+Up.
        /// </summary>
        public static Keys ShortcutKeyMoverAnteriorItemFrmBusca { get { return Keys.Space | Keys.MButton | Keys.RButton | Keys.Control; } }
        /// <summary>
        /// Space (32) | Back (8) = 40, the Down arrow code, so this is Ctrl+Down; the Shift variant
        /// below is Ctrl+Shift+Down.
        /// </summary>
        public static Keys ShortcutKeyMoverProximoItemFrmBusca { get { return Keys.Space | Keys.Back | Keys.Control; } }
        public static Keys ShortcutKeyMoverPrimeiroItemFrmBusca { get { return Keys.Space | Keys.RButton | Keys.MButton | Keys.Shift | Keys.Control; } }
        public static Keys ShortcutKeyMoverUltimoItemFrmBusca { get { return Keys.Space | Keys.Back | Keys.Shift | Keys.Control; } }

       /// <summary>
       /// Returns a new Size on each read; Size is a struct, so callers cannot change the shared
       /// value.
       /// </summary>
       public static Size TamanhoMaximoImagem { get { return new Size(800, 600); } }
    }
}
