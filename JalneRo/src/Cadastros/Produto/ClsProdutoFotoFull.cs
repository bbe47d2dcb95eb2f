/*
 * Loads and saves product photos in the produto_foto table, holding the full image plus a 48 by 48
 * thumbnail and a lower-case format text. Get and GetIds open their own network connection and
 * close reader and connection when done. UpdateFoto works on a connection the caller gives and
 * derives thumbnail and format from the full image. AtualizarFormatoFotos fills in the format of
 * stored photos that have none: it first reads all such rows into memory, then detects each
 * image's format and saves it one row at a time through GetFormat and UpdateFormato.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using System.Drawing;
using FenvoVex.Extensions;
using NpgsqlTypes;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Produto
{
    public class ClsProdutoFotoFull : ClsProdutoFoto
    {
        /// <summary>
        /// Set by Get from foto_48 and left null by AtualizarFormatoFotos, which does not read that
        /// column.
        /// </summary>
        private Image _foto48;
        public Image Foto48
        {
            get
            {
                return _foto48;
            }
            set
            {
                _foto48 = value;
            }
        }

        /// <summary>
        /// Writes straight into the base class fields for id and full image, and sets Formato
        /// through its property.
        /// </summary>
        public ClsProdutoFotoFull(long pId, Image pFoto, Image pFoto_48, string pFormato)
        {
            _id = pId;
            _foto = pFoto;
            _foto48 = pFoto_48;
            Formato = pFormato;
        }

        /// <summary>
        /// Returns the photo with the given id, or null when no row matches; a null image column
        /// yields a null image rather than an error.
        /// </summary>
        public static ClsProdutoFotoFull Get(long id)
        {
            List<ClsProdutoFotoFull> produtoFotos = new List<ClsProdutoFotoFull>();
            ClsBDPostgreSQL.UsingNewConnectionEmRede(con =>
            {
                NpgsqlCommand command = new NpgsqlCommand(@"
                    SELECT 
                        id_produto_foto, 
                        foto,
                        foto_48,
                        formato
                    FROM 
                        produto_foto
                    WHERE 
                        id_produto_foto = @id_produto_foto
                    LIMIT 1;", con);
                command.Parameters.AddWithValue("@id_produto_foto", id);

                NpgsqlDataReader reader = null;
                try
                {
                    reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        produtoFotos.Add(new ClsProdutoFotoFull(
                            reader.Get("id_produto_foto", 0L),
                            reader.IsDBNull(reader.GetOrdinal("foto")) ? null : ClsStatica.Converter.ByteToImage((byte[])reader.GetValue(reader.GetOrdinal("foto"))),
                            reader.IsDBNull(reader.GetOrdinal("foto_48")) ? null : ClsStatica.Converter.ByteToImage((byte[])reader.GetValue(reader.GetOrdinal("foto_48"))),
                            reader.Get<string>("formato")
                       ));
                    }
                }
                finally
                {
                    if (reader != null && !reader.IsClosed) reader.Close();
                    // Closes the connection handed in by UsingNewConnectionEmRede if it is still
                    // open, even when reading fails.
                    if (command != null && command.Connection != null && command.Connection.State != System.Data.ConnectionState.Closed) command.Connection.Close();
                }
            });
            return produtoFotos.FirstOrDefault();
        }

        /// <summary>
        /// Maps each photo id to its stored format; with semFoto only rows whose full image is null
        /// are listed. Dictionary.Add throws if an id came back twice.
        /// </summary>
        public static Dictionary<long, string> GetIds(bool semFoto = false)
        {
            Dictionary<long, string> fotos = new Dictionary<long, string>();
            ClsBDPostgreSQL.UsingNewConnectionEmRede(con =>
            {
                var where = semFoto ? "WHERE foto is null" : "";
                NpgsqlCommand command = new NpgsqlCommand($"SELECT id_produto_foto, formato FROM produto_foto {where};", con);

                NpgsqlDataReader reader = null;
                try
                {
                    reader = command.ExecuteReader();

                    while (reader.Read())
                        fotos.Add(
                            reader.Get("id_produto_foto", 0L),
                            reader.Get<string>("formato")

                       );
                }
                finally
                {
                    if (reader != null && !reader.IsClosed) reader.Close();
                    if (command != null && command.Connection != null && command.Connection.State != System.Data.ConnectionState.Closed) command.Connection.Close();
                }
            });

            return fotos;
        }

        /// <summary>
        /// Saves the full image, and when one is present also a freshly resized 48 by 48 thumbnail
        /// and its detected format in lower case, overwriting the stored values.
        /// </summary>
        public void UpdateFoto(NpgsqlConnection pConnection)
        {
            NpgsqlCommand command = new NpgsqlCommand();
            command.Connection = pConnection;
            command.CommandText = "UPDATE produto_foto SET foto = @foto, foto_48 = @foto_48, formato = @formato WHERE id_produto_foto = @id_produto_foto;";
            command.Parameters.AddWithValue("@id_produto_foto", _id);
            command.Parameters.AddWithValue("@foto", ClsStatica.Converter.ImageToByte(Foto));

            command.Parameters.Add("@foto_48", NpgsqlDbType.Bytea);
            command.Parameters.Add("@formato", NpgsqlDbType.Text);

            // Thumbnail and format are only derived when there is an image to resize and inspect.
            if (Foto != null)
            {
                command.Parameters["@foto_48"].Value = ClsStatica.Converter.ImageToByte(ClsStatica.ClsImageUtils.GetResizedImage(Foto, 48, 48));

                command.Parameters["@formato"].Value = ClsStatica.ClsImageUtils.GetFormat(Foto).ToLower();
            }

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
        }

        /// <summary>
        /// Stores only Formato, lower-cased, for this photo's id; a null Formato stays null.
        /// </summary>
        public void UpdateFormato()
        {
            NpgsqlCommand command = new NpgsqlCommand();
            command.CommandText = "UPDATE produto_foto SET formato = @formato WHERE id_produto_foto = @id_produto_foto;";
            command.Parameters.AddWithValue("@id_produto_foto", _id);
            command.Parameters.AddWithValue("@formato", Formato?.ToLower());

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
        }

        /// <summary>
        /// Picks photos that have image data but no format; all rows are read and the reader closed
        /// before any update is issued.
        /// </summary>
        public static void AtualizarFormatoFotos()
        {
            List<ClsProdutoFotoFull> produtoFotos = new List<ClsProdutoFotoFull>();
            using (NpgsqlCommand command = new NpgsqlCommand(@"SELECT 
                        id_produto_foto, 
                        foto, 
                        formato
                    FROM produto_foto
                    WHERE foto IS DISTINCT FROM NULL AND formato IS NULL;"))
            {
                NpgsqlDataReader reader = null;
                try
                {
                    reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(command);
                    while (reader.Read())
                    {
                        produtoFotos.Add(new ClsProdutoFotoFull(
                            reader.Get("id_produto_foto", 0L),
                            reader.IsDBNull(reader.GetOrdinal("foto")) ? null : ClsStatica.Converter.ByteToImage((byte[])reader.GetValue(reader.GetOrdinal("foto"))),
                            null,
                            reader.Get<string>("formato")
                       ));
                    }
                }
                finally
                {
                    if (reader != null && !reader.IsClosed) reader.Close();
                }
            }
            // Runs one update per photo, after the reading block has ended.
            produtoFotos.ForEach(f => GetFormat(f));
        }

        /// <summary>
        /// Detects the format from the loaded image; when detection gives null, null is stored.
        /// </summary>
        private static void GetFormat(ClsProdutoFotoFull foto)
        {            
            foto.Formato = ClsStatica.ClsImageUtils.GetFormat(foto.Foto)?.ToLower();
            foto.UpdateFormato();            
        }
    }
}
