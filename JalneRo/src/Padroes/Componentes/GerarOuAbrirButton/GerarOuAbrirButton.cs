/*
 * Base control for a single button that shows one of two captions, which subclasses supply through
 * TextoGerar and TextoAbrir. The caption itself holds the mode: GerarOuAbrir writes one of the two
 * texts and reads the mode back by comparing the current text with TextoGerar. Click_User,
 * Image_User and Enabled_User pass straight through to the inner btnPadrao.
 */
using FenvoVex.Componentes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.GerarOuAbrirButton
{
    [System.ComponentModel.DefaultEvent("Click_User")]
    [System.ComponentModel.DefaultProperty("Text_User")]
    public abstract partial class GerarOuAbrirButton : FenvoVex.Componentes.UserControlDefault
    {
        public abstract string TextoGerar { get; }
        public abstract string TextoAbrir { get; }

        [System.ComponentModel.DisplayName("[Click_User]")]
        [System.ComponentModel.Browsable(true)]
        public new event EventHandler Click_User
        {
            add { btnPadrao.Click += value; }
            remove { btnPadrao.Click -= value; }
        }

        [System.ComponentModel.DisplayName("[GerarOuAbrir]")]
        [System.ComponentModel.Browsable(true)]
        public Boolean GerarOuAbrir
        {
            get
            {
                // If a subclass returns the same text for both captions, this reads true in either
                // mode.
                return btnPadrao.Text == TextoGerar;
            }
            set
            {
                if (value)
                    btnPadrao.Text = TextoGerar;
                else
                    btnPadrao.Text = TextoAbrir;
            }
        }

        [System.ComponentModel.DisplayName("[Image_User]")]
        [System.ComponentModel.Browsable(true)]
        public Image Image_User
        {
            get
            {
                return btnPadrao.Image;
            }
            set
            {
                btnPadrao.Image = value;
            }
        }

        [System.ComponentModel.DisplayName("[Enabled_User]")]
        [System.ComponentModel.Browsable(true)]
        public Boolean Enabled_User
        {
            get
            {
                return btnPadrao.Enabled;
            }
            set
            {
                btnPadrao.Enabled = value;
            }
        }

        public GerarOuAbrirButton()
        {
            InitializeComponent();
        }
    }
}
