/*
 * Lets the user pick an image and saves it as PNG bytes into
 * dados_empresa.imagem_secundaria_negociacao. The UPDATE has no WHERE clause, so it writes every
 * row of that table.
 */
using System;
using System.Windows.Forms;
using FenvoVex.Componentes;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing;
using static FenvoVex.ClsStatica;
using JalneRo.Padroes;
using Npgsql;

namespace JalneRo
{
    public partial class FrmBackgroundLogin : Form
    {
        #region Construtores

        public FrmBackgroundLogin()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventos
        
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            var query = new NpgsqlCommand("UPDATE dados_empresa SET imagem_secundaria_negociacao = @background_login;");
            // With no image, the parameter is added without a value.
            if (pictureBoxDefault1.ImagemOriginal_User != null)
                query.Parameters.Add("@background_login", NpgsqlTypes.NpgsqlDbType.Bytea).Value = ImageToByte(pictureBoxDefault1.ImagemOriginal_User);
            else
                query.Parameters.Add("@background_login", NpgsqlTypes.NpgsqlDbType.Bytea);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(query);

        }

        private byte[] ImageToByte(Image pImagem)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The image is re-encoded as PNG whatever its source format was.
                pImagem.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
        #endregion
    }
}
