using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline;
using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline
{
    /// <summary>
    /// Representa uma foto de um produto para usar nas lojas online do JalneRo.
    /// </summary>
    public class ClsLojasOnlineFoto
    {
        /// <summary>
        /// Id da foto
        /// </summary>
        public long IdFoto { get; set; }

        /// <summary>
        /// Indica se a foto já foi sincronizado anteriormente.
        /// </summary>
        public bool Sincronizado { get; set; }

        /// <summary>
        /// Foto em bytes.
        /// </summary>
        public byte[] Foto { get; set; }

        /// <summary>
        /// ID do produto vinculado a esta foto.
        /// </summary>
        public long IdProduto { get; set; }

        /// <summary>
        /// Formato da imagem a ser exibida
        /// </summary>
        public string Formato { get; set; }

        /// <summary>
        /// Construtor padrão
        /// </summary>
        public ClsLojasOnlineFoto(long idFoto, bool sincronizado, byte[] foto, long idProduto, string formato)
        {
            IdFoto = idFoto;
            Sincronizado = sincronizado;
            Foto = foto;
            IdProduto = idProduto;
            Formato = formato;
        }

        /// <summary>
        /// Retorna todas as fotos de produto vinculando o código do produto JalneRo a foto.
        /// </summary>
        public static List<ClsLojasOnlineFoto> GetAll(NpgsqlConnection connection = null)
        {
            // Reads every row of produto_foto without a filter, including the image bytes, so the
            // cost grows with the size of the catalog.
            List<ClsLojasOnlineFoto> fotos = new List<ClsLojasOnlineFoto>();
            var command = new NpgsqlCommand(@"
                SELECT 
                    id_produto_foto,
                    id_produto,
                    sinc_lojas_online,
                    foto,
                    formato
                FROM 
                    produto_foto;
                ", connection);

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(command, dr =>
            {
                fotos.Add(new ClsLojasOnlineFoto(
                  dr.Get<long>("id_produto_foto"),
                  dr.Get<bool>("sinc_lojas_online"),
                  dr.Get<byte[]>("foto"),
                  dr.Get<long>("id_produto"),
                  dr.IsNull("formato") ? null : dr.Get<string>("formato")
                ));
            }, false);
            return fotos;
        }

        /// <summary>
        /// Cria una string URL para compartilhar os links das imagens
        /// </summary>
        public static List<string> CriarUrlImagens(ClsLojasOnlineProduto produto)
        {
            List<string> listaFotos = new List<string>();
            // The client id from the license goes into every file name, so the same photo id from
            // different clients gives different names.
            var licenca = ClsLicenca.GetIdCliente();

            foreach (var foto in produto.Fotos)
            {
                // A new Guid is drawn on each call, so the same photo gets a different URL every
                // time. Example: photo 7 with format jpg gives "produto_foto_7-<client>-<32 hex
                // digits>-.jpg".
                string nomeFoto = string.Format("produto_foto_{0}-{1}-{2:N}-.{3}", foto.IdFoto, licenca, Guid.NewGuid(),
                    foto.Formato);
                string url = ClsConfigLojasOnline.GetUrlImageRedirect() + "/" + nomeFoto;
                listaFotos.Add(url);
            }

            return listaFotos;
        }
    }
}
