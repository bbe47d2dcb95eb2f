/*
 * Holds one city's NFS-e settings: its IBGE code, name, state, standard, time zone, field size
 * limits and a set of yes/no flags. It also derives an integration layout label and an
 * availability state. Each flag is exposed a second time as a 16-pixel check or cancel bitmap, so
 * a grid can show icons instead of true/false text.
 */
using GarvoTro.Padroes.Repositories;
using System.Drawing;

namespace GarvoTro.Cidade.Entities
{
    public class ClsNFSeConfigCidade : IBaseEntity
    {
        public long Id { get; set; }
        public long CodigoIbge { get; set; }
        public string Nome { get; set; }
        public string Uf { get; set; }
        public string Padrao { get; set; }
        public bool Webservice { get; set; }
        public bool AceitaMultiservicos { get; set; }
        public bool PermiteCancelamento { get; set; }
        public bool Cetificado { get; set; }
        public bool Login { get; set; }
        public bool Senha { get; set; }
        public bool Upload { get; set; }
        public bool Sequencial { get; set; }
        public bool Substituicao { get; set; }
        public int TamanhoInformacoesComplementares { get; set; }
        public int TamanhoDescricao { get; set; }
        public string Fuso { get; set; }
        public string ParametroExtraResolve { get; set; }
        public bool PadraoNacionalProducao { get; set; }
        public bool PadraoNacionalHomologacao { get; set; }
        /// <summary>
        /// Looks only at Webservice, not at Upload: when Webservice is false the label is "Upload",
        /// even if the Upload flag is also false.
        /// </summary>
        public string LayoutIntegracao { get => Webservice ? "WebService" : "Upload"; }
        /// <summary>
        /// A record counts as available only when CodigoIbge is nonzero. For example, FromData
        /// turns a missing codigo_ibge into 0, so that record is unavailable.
        /// </summary>
        public bool Disponivel { get => CodigoIbge != 0; }
        public bool Indisponivel { get => !Disponivel; }

        /// <summary>
        /// Each image property is worked out from its flag on every read. None of them stores a
        /// bitmap, so changing a flag changes the icon straight away.
        /// </summary>
        public Bitmap AceitaMultiservicosImage { get { return BoolToBitmap(AceitaMultiservicos); } }
        public Bitmap PermiteCancelamentoImage { get { return BoolToBitmap(PermiteCancelamento); } }
        public Bitmap CetificadoImage { get { return BoolToBitmap(Cetificado); } }
        public Bitmap LoginImage { get { return BoolToBitmap(Login); } }
        public Bitmap SenhaImage { get { return BoolToBitmap(Senha); } }
        public Bitmap UploadImage { get { return BoolToBitmap(Upload); } }
        public Bitmap SequencialImage { get { return BoolToBitmap(Sequencial); } }
        public Bitmap SubstituicaoImage { get { return BoolToBitmap(Substituicao); } }
        public Bitmap PadraoNacionalProducaoImage { get { return BoolToBitmap(PadraoNacionalProducao); } }
        public Bitmap PadraoNacionalHomologacaoImage { get { return BoolToBitmap(PadraoNacionalHomologacao); } }

        /// <summary>
        /// Maps true to the check_green_16 resource and false to the cancel_red_16 resource.
        /// </summary>
        private static Bitmap BoolToBitmap(bool value)
        {
            return value ? Properties.Resources.check_green_16 : Properties.Resources.cancel_red_16;
        }
    }
}
