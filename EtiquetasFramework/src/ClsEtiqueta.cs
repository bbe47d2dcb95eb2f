/*
 * Models one label on a print sheet, holding its text, border flag and image. Its position is not
 * stored: it is read from the owning report's label list. A null image falls back to a bundled
 * default. The image is exposed as PNG bytes through a property that is hidden from property-grid
 * editors by its attributes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using static FenvoVex.ClsStatica;
using System.Windows.Forms;

namespace EtiquetasFramework
{
    [DisplayName("Etiqueta")]
    public class ClsEtiqueta
    {
        private ClsEtiquetaRelatorio _owner;

        private string _descricao;
        [DisplayName("Descrição")]
        [Description("Escrita exibida na etiqueta.")]
        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        [DisplayName("Posição da Etiqueta")]
        [Description("Posição da etiqueta na folha de impressão.")]
        public int PosicaoEtiqueta
        {
            // This is the 1-based index in the owner's list. A label missing from that list yields
            // 0 (IndexOf gives -1), and the value shifts whenever earlier labels are inserted or
            // removed.
            get { return _owner.Etiquetas.IndexOf(this) + 1; }
        }

        private bool _exibirBorda;
        [DisplayName("Exibir Borda")]
        [Description("Identifica onde iniciarão os itens desse grupo.")]
        public bool ExibirBorda
        {
            get { return _exibirBorda; }
            set { _exibirBorda = value; }
        }

        private Image _imagem = Properties.Resources.imagem_padrao;
        [DisplayName("Imagem")]
        [Description("Imagem exibida na etiqueta.")]
        public Image Imagem
        {
            get { return _imagem; }
            // Assigning null stores the default resource, so reads through this setter never
            // return null.
            set { if (value != null) _imagem = value; else _imagem = Properties.Resources.imagem_padrao; }
        }


        [Browsable(false)]
        public byte[] ImagemByte
        {
            get
            {
                if(Imagem != null)
                {
                    // The image is re-encoded on every read, with no caching.
                    return Converter.ImageToByte(Imagem, System.Drawing.Imaging.ImageFormat.Png);
                }
                else
                    return null;
            }
        }

        public ClsEtiqueta(ClsEtiquetaRelatorio pOwner, string pDescricao)
        {
            _owner = pOwner;
            _descricao = pDescricao;
        }

        public ClsEtiqueta(ClsEtiquetaRelatorio pOwner, string pDescricao, bool pExibirBorda)
        {
            _owner = pOwner;
            _descricao = pDescricao;
            _exibirBorda = pExibirBorda;
        }

        public ClsEtiqueta(ClsEtiquetaRelatorio pOwner, string pDescricao, bool pExibirBorda, Image pImagem)
        {
            _owner = pOwner;
            _descricao = pDescricao;
            _exibirBorda = pExibirBorda;
            // The image is stored as given, bypassing the setter's fallback, so it may be null
            // here, and ImagemByte then returns null.
            _imagem = pImagem;
        }

    }
}
