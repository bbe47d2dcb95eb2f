// Stand-in for Windows' certificate picker (System.Security.Cryptography.X509Certificates.X509Certificate2UI), which
// Mono does not implement: a window listing the certificates of the collection it is given; it returns the ones
// picked, or an empty collection when cancelled. Only the member the code calls.
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

/// <summary>
/// This class sits in the global namespace, unlike the .NET class, which is declared in
/// System.Security.Cryptography.X509Certificates.
/// </summary>
public static class X509Certificate2UI
{
    public static X509Certificate2Collection SelectFromCollection(X509Certificate2Collection certificates, string title, string message, X509SelectionFlag selectionFlag)
    {
        X509Certificate2Collection selecionados = new X509Certificate2Collection();
        using (Form janela = new Form())
        {
            janela.Text = title;
            janela.Size = new Size(640, 360);
            janela.StartPosition = FormStartPosition.CenterScreen;
            janela.MinimizeBox = false;
            janela.MaximizeBox = false;

            Label lblMensagem = new Label { Text = message, Dock = DockStyle.Top, Height = 28, Padding = new Padding(6) };
            ListView lvwCertificados = new ListView
            {
                Dock = DockStyle.Fill,
                View = View.Details,
                FullRowSelect = true,
                HideSelection = false,
                MultiSelect = selectionFlag == X509SelectionFlag.MultiSelection
            };
            lvwCertificados.Columns.Add("Emitido para", 260);
            lvwCertificados.Columns.Add("Emitido por", 200);
            lvwCertificados.Columns.Add("Válido até", 140);
            foreach (X509Certificate2 certificado in certificates)
            {
                ListViewItem item = new ListViewItem(certificado.GetNameInfo(X509NameType.SimpleName, false));
                item.SubItems.Add(certificado.GetNameInfo(X509NameType.SimpleName, true));
                item.SubItems.Add(certificado.NotAfter.ToString());
                item.Tag = certificado;
                lvwCertificados.Items.Add(item);
            }

            FlowLayoutPanel pnlBotoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button btnCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            pnlBotoes.Controls.Add(btnCancelar);
            pnlBotoes.Controls.Add(btnOk);
            lvwCertificados.DoubleClick += (s, e) => { if (lvwCertificados.SelectedItems.Count > 0) janela.DialogResult = DialogResult.OK; };

            janela.Controls.Add(lvwCertificados);
            janela.Controls.Add(lblMensagem);
            janela.Controls.Add(pnlBotoes);
            janela.AcceptButton = btnOk;
            janela.CancelButton = btnCancelar;

            // the choice is read while the window still stands (Mono's list reports no selection once its window is gone)
            janela.FormClosing += (s, e) =>
            {
                if (janela.DialogResult == DialogResult.OK)
                    foreach (ListViewItem item in lvwCertificados.SelectedItems)
                        selecionados.Add((X509Certificate2)item.Tag);
            };
            janela.ShowDialog();
        }
        return selecionados;
    }
}
