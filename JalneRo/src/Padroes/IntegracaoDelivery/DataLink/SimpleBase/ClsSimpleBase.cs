namespace JalneRo.Padroes.IntegracaoDelivery.DataLink.SimpleBase
{
    /// <summary>
    /// Base dos registros locais trocados com as integracoes de delivery. IdLink e a chave do
    /// registro na base local (texto, como gravado nos campos de vinculo).
    /// </summary>
    public abstract class ClsSimpleBase
    {
        protected ClsSimpleBase(string idLink)
        {
            this.IdLink = idLink;
        }

        public string IdLink { get; set; }
    }
}
