/*
 * Replays the sync.sync_foto queue against S3 storage. SincronizarFotos walks every queued entry
 * in id order: INSERT and UPDATE upload the full photo and its Foto48 thumbnail, and DELETE
 * removes both keys. The queue row is deleted only after its storage call returns. Keys take the
 * form produto_foto/license id/produto_foto_IdFoto, optionally followed by _sm, then .Formato, all
 * in a fixed bucket. A failure is logged and rethrown, which stops the loop and leaves that entry
 * and every later one queued.
 */
using JalneRo.Cadastros.Produto;
using JalneRo.Cloud.Config;
using JalneRo.Cloud.Repositories;
using JalneRo.Padroes;
using JalneRo.Padroes.S3;
using Npgsql;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace JalneRo.Cloud.Services
{
    public class ClsSyncFotoService : ISyncFotoService
    {
        protected readonly ISyncFotoRepository _repository;

        protected readonly IAmazonS3 _amazonS3;
        
        private string NomeMiniatura
        {
            get { return "sm"; }
        }

        protected string BucketName
        {
            get { return "linkcloudstorage"; }
        }
        
        public ClsSyncFotoService(ISyncFotoRepository repository, IAmazonS3 amazonS3 = null)
        {
            _repository = repository;
            // A null argument falls back to a new ClsAmazonS3 instance.
            _amazonS3 = amazonS3 ?? new ClsAmazonS3();
        }

        protected List<Models.ClsSyncFoto> ObterTodasFotos(NpgsqlConnection connection)
        {
            return this._repository.GetAll(connection);
        }

        public bool ExistePendencias(NpgsqlConnection connection)
        {
            return _repository.GetCount(connection) > 0;
        }

        public void SincronizarFotos(NpgsqlConnection connection)
        {
            try
            {
                this.ObterTodasFotos(connection).ForEach(it => this.TrataEnvioFoto(it, connection));
            }
            catch (Exception e)
            {
                ClsErrosLog.RegistrarErro(e);
                throw;
            }
        }

        private void TrataEnvioFoto(Models.ClsSyncFoto item, NpgsqlConnection connection)
        {
            switch (item.Operacao)
            {
                case EnumOperacao.INSERT:
                case EnumOperacao.UPDATE:
                    this.EnviarFoto(item);
                    break;
                case EnumOperacao.DELETE:
                    this.ExcluirFoto(item);
                    break;
                default:
                    // An unknown operation throws before the Delete below, so that entry stays in
                    // the queue.
                    throw new ArgumentOutOfRangeException();
            }
                
            // Runs only after the upload or removal has returned, so a failed storage call keeps
            // the entry queued for the next run.
            this._repository.Delete(item.Id, connection);
        }

        protected string GetIdCliente()
        {
            var idClienteLicenca = ClsCloudConfig.GetInstancia().IdClienteLicenca.ToString();
            return idClienteLicenca;
        }

        protected string GetFilePath (Models.ClsSyncFoto item, string sufixo = null)
        {
            // Example: IdFoto 42, Formato jpg and license 7 give
            // produto_foto/7/produto_foto_42.jpg, and with the sm suffix produto_foto_42_sm.jpg; a
            // null Formato leaves the key ending in a bare dot.
            return $"produto_foto/{GetIdCliente()}/produto_foto_{item.IdFoto}{(sufixo == null ? "" : "_" + sufixo)}.{item.Formato}";
        }

        protected void EnviarStream (string bucketName, MemoryStream stream, string filePath) 
        {
            this._amazonS3.EnviarArquivo(bucketName, stream, filePath);
        }

        protected MemoryStream GetStream(object obj)
        {
            // Sent in the image's own format (the key carries that extension), at original size.
            var imagem = (Image)obj;
            // The argument must be an Image or the cast throws; disposing the returned stream is
            // left to the caller.
            return new MemoryStream(Converter.ImageToByte(imagem, imagem.RawFormat));
        }

        protected void EnviarFoto(Models.ClsSyncFoto item)
        {
            // A missing photo record or an empty image field skips that upload without error, and
            // the queue entry is still removed afterward.
            var foto = ClsProdutoFotoFull.Get(item.IdFoto);
            if (foto?.Foto != null)
            {
                using (var stream = this.GetStream(foto.Foto))
                {
                    this.EnviarStream(this.BucketName, stream, this.GetFilePath(item));
                }
            }

            if (foto?.Foto48 != null)
            {
                using (var stream = this.GetStream(foto.Foto48))
                {
                    this.EnviarStream(this.BucketName, stream, this.GetFilePath(item, this.NomeMiniatura));
                }
            }
        }

        /// <summary>
        /// Removes the full-size key and the thumbnail key; when the photo row is gone, Formato is
        /// null and both keys end in a bare dot.
        /// </summary>
        protected void ExcluirFoto(Models.ClsSyncFoto item)
        {
            this._amazonS3.DeletarArquivo(this.BucketName, this.GetFilePath(item));
            this._amazonS3.DeletarArquivo(this.BucketName, this.GetFilePath(item, this.NomeMiniatura));
        }
    }
}
