/*
 * Stores and loads product photos in the produto_foto table, keeping each full image in foto
 * alongside a 48x48 resized copy in foto_48 and its lower-cased format. Each instance holds one
 * photo, its row id and its owning product. Upsert writes the instance and takes back the row id.
 * GetByProduto rebuilds the instances for one product, CarregarFotosProdutos48 fills the Fotos48
 * lists of many products with one query, and SincFotosProdutos48 rebuilds every foto_48 from foto.
 * Every read skips rows whose foto is null.
 */
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.ImageSlider;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using FenvoVex;
using FenvoVex.Extensions;
using Converter = FenvoVex.ClsStatica.Converter;
using ClsImageUtils = FenvoVex.ClsStatica.ClsImageUtils;

namespace JalneRo.Cadastros.Produto {
    public class ClsProdutoFoto : IImageSliderObjectReference {

        /// <summary>
        /// Row id in produto_foto. A value of 0 or less makes Upsert leave id_produto_foto out of
        /// the insert, and Upsert replaces it with the id the database returns.
        /// </summary>
        protected long _id;
        ClsProduto _produto;
        protected Image _foto;

        public Image Foto {
            get {
                return this._foto;
            }
            set {
                this._foto = value;
            }
        }

        public string ImageGuid { get; set; }

        public string Formato { get; set; }

        public ClsProdutoFoto() { }

        public ClsProdutoFoto(ClsProduto pProduto) {
            this._produto = pProduto;
        }
        public ClsProdutoFoto(long pId, ClsProduto pProduto, Image pFoto) {
            this._id = pId;
            this._produto = pProduto;
            this._foto = pFoto;
        }

        /// <summary>
        /// Copies the id and the image reference into a photo for another product. The same Image
        /// object is shared, and ImageGuid and Formato are not carried over.
        /// </summary>
        public ClsProdutoFoto Clone(ClsProduto pProduto) {
            return new ClsProdutoFoto(_id, pProduto, _foto);
        }

        public long GetId() {
            return this._id;
        }

        public ClsProduto GetProduto() {
            return this._produto;
        }

        /// <summary>
        /// Inserts a row, or updates it when _id is positive and that id already exists, through ON
        /// CONFLICT on id_produto_foto. The update touches only foto, foto_48 and formato, so
        /// id_produto keeps its stored value. Because the returned id is stored, a second call on
        /// the same instance updates the same row.
        /// </summary>
        public void Upsert(NpgsqlConnection pConnection, ClsProduto pProdutoOld) {
            var command = new NpgsqlCommand {
                Connection = pConnection,
                CommandText = @"
                INSERT INTO produto_foto(
                    " + (_id > 0 ? "id_produto_foto," : "") + @"
                    id_produto,
                    foto,
                    foto_48,
                    formato
                ) VALUES (
                    " + (_id > 0 ? "@id_produto_foto," : "") + @"
                    @id_produto,
                    @foto,
                    @foto_48,
                    @formato
                )
                ON CONFLICT(id_produto_foto) DO
                    UPDATE SET 
                        foto = EXCLUDED.foto,
                        foto_48 = EXCLUDED.foto_48,
                        formato = EXCLUDED.formato
                RETURNING 
                    id_produto_foto;"
            };

            // When pProdutoOld is given, its id is written as id_produto instead of the id of this
            // photo's own product.
            if(pProdutoOld == null){
                command.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = GetProduto().GetId();
            }else{
                command.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = pProdutoOld.GetId();
            }
            command.Parameters.Add("@id_produto_foto", NpgsqlDbType.Bigint).Value = _id;
            command.Parameters.Add("@foto", NpgsqlDbType.Bytea).Value = Converter.ImageToByte(Foto);
            command.Parameters.Add("@foto_48", NpgsqlDbType.Bytea);
            command.Parameters.Add("@formato", NpgsqlDbType.Text);
            // The thumbnail and the format are filled only when there is an image. With no image,
            // both parameters are left without an assigned value.
            if (Foto != null) {
                command.Parameters["@foto_48"].Value = Converter.ImageToByte(ClsImageUtils.GetResizedImage(Foto, 48, 48));
                command.Parameters["@formato"].Value = ClsImageUtils.GetFormat(Foto).ToLower();
            }

            this._id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
        }

        /// <summary>
        /// Runs on a connection from UsingNewConnectionEmRede and returns one new instance per
        /// non-null photo, ordered by id, each pointing at pProduto. A product with no photos
        /// yields an empty list.
        /// </summary>
        public static List<ClsProdutoFoto> GetByProduto(ClsProduto pProduto) {
            List<ClsProdutoFoto> produtoFotos = new List<ClsProdutoFoto>();
            ClsBDPostgreSQL.UsingNewConnectionEmRede((con) => {
                var command = new NpgsqlCommand($@"
                    SELECT 
                        id_produto_foto, 
                        foto
                    FROM 
                        produto_foto
                    WHERE 
                        id_produto = @id_produto
                        AND foto IS DISTINCT FROM NULL 
                    ORDER BY
                        id_produto, id_produto_foto;", con);
                command.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value = pProduto.GetId();
                NpgsqlDataReader reader = null;
                try {
                    reader = command.ExecuteReader();
                    while (reader.Read()) {
                        produtoFotos.Add(new ClsProdutoFoto(
                            pId: reader.Get<long>("id_produto_foto", 0),
                            pProduto: pProduto,
                            pFoto: reader.IsDBNull(reader.GetOrdinal("foto")) ? null : Converter.ByteToImage((byte[])reader.GetValue(reader.GetOrdinal("foto")))
                        ));
                    }
                } finally {
                    // Closing the reader and then the connection in finally releases both even if
                    // decoding an image throws partway through the loop.
                    if (reader != null && !reader.IsClosed) {
                        reader.Close();
                    }
                    if (command?.Connection != null && command.Connection.State != ConnectionState.Closed) {
                        command.Connection.Close();
                    }
                }
            });
            return produtoFotos;
        }

        /// <summary>
        /// Fills each product's Fotos48 with its thumbnails in id_produto_foto order, using one
        /// query for all ids. An empty list does nothing, not even the clearing.
        /// </summary>
        public static void CarregarFotosProdutos48(List<ClsProduto> pProdutos) {
            NpgsqlCommand command = null;
            NpgsqlDataReader reader = null;
            try {
                if (pProdutos.Count > 0) {
                    // The BinarySearch below needs the list sorted by id. The sorted copy holds
                    // the same product objects, so the caller's products receive the images.
                    pProdutos = pProdutos.OrderBy(it => it.GetId()).ToList();
                    pProdutos.ForEach(it => {
                        // Clearing first keeps repeated calls from duplicating thumbnails.
                        it.Fotos48?.Clear();
                    });
                    command = new NpgsqlCommand($@"
                            SELECT 
                                id_produto,  
                                foto_48 
                            FROM produto_foto
                            WHERE id_produto = ANY(@ids_produto) AND foto IS DISTINCT FROM NULL 
                            ORDER BY id_produto, id_produto_foto;", ClsBDPostgreSQL.GetNewConnectionEmRede());
                    command.Parameters.AddWithValue("@ids_produto", pProdutos.Select(it => it.GetId()).ToArray());
                    command.Connection.Open();
                    reader = command.ExecuteReader();

                    while (reader.Read()) {
                        if (!reader.IsDBNull(reader.GetOrdinal("foto_48"))) {
                            var idProduto = reader.Get<long>("id_produto", 0);
                            // The comparer ignores its second argument, the null search item, and
                            // compares each list element's id with idProduto, so the sorted list
                            // is searched by id. A negative index means the row's product is not
                            // in the list, and the load stops with an exception.
                            var indice1 = pProdutos.BinarySearch(null, System.Collections.Generic.Comparer<ClsProduto>.Create((x, y) => x.GetId().CompareTo(idProduto)));
                            if (indice1 < 0) {
                                throw new Exception("Produto não encontrado.");
                            }
                            var produto = pProdutos[indice1];
                            produto.Fotos48.Add(Converter.ByteToImage((byte[])reader.GetValue(reader.GetOrdinal("foto_48"))));
                        }
                    }
                }
            } finally {
                if (reader != null && !reader.IsClosed) {
                    reader.Close();
                }
                if (command?.Connection != null && command.Connection.State != ConnectionState.Closed) {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Rebuilds foto_48 for every stored photo in two phases. First it reads every row and
        /// resizes each image into memory, then it writes each thumbnail back with its own UPDATE.
        /// The reader is closed before the updates begin, at the cost of holding all resized images
        /// in memory at once.
        /// </summary>
        public static void SincFotosProdutos48() {
            NpgsqlDataReader reader = null;
            try {
                List<KeyValuePair<long, Image>> pares = new List<KeyValuePair<long, Image>>();
                var command = new NpgsqlCommand($@"
                        SELECT 
                            id_produto_foto,
                            id_produto,  
                            foto
                        FROM produto_foto
                        WHERE foto IS NOT NULL
                        ORDER BY id_produto, id_produto_foto;");
                reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(command);

                while (reader.Read()) {
                    if (!reader.IsDBNull(reader.GetOrdinal("foto"))) {
                        pares.Add(new KeyValuePair<long, Image>(
                            reader.GetInt64(reader.GetOrdinal("id_produto_foto")),
                            ClsImageUtils.GetResizedImage(Converter.ByteToImage((byte[])reader.GetValue(reader.GetOrdinal("foto"))), 48, 48)
                        ));
                    }
                }
                if (reader != null && !reader.IsClosed) {
                    reader.Close();
                }
                foreach (var par in pares) {
                    command = new NpgsqlCommand($@"
                        UPDATE produto_foto
                        SET foto_48 = @foto_48
                        WHERE id_produto_foto = @id_produto_foto;");
                    command.Parameters.AddWithValue("@id_produto_foto", NpgsqlDbType.Bigint, par.Key);
                    command.Parameters.AddWithValue("@foto_48", NpgsqlDbType.Bytea, Converter.ImageToByte(par.Value));
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
                }
            } finally {
                if (reader != null && !reader.IsClosed) {
                    reader.Close();
                }
            }
        }

    }

}
