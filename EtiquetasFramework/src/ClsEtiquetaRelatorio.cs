/*
 * Groups a label sheet's ordered labels, its sheet configuration and the label position where
 * printing starts. Each label computes its own position from this list's order.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace EtiquetasFramework
{
    [DisplayName("Relatório")]
    public class ClsEtiquetaRelatorio
    {
        private List<ClsEtiqueta> _etiquetas = new List<ClsEtiqueta>();
        [Browsable(false)]
        public List<ClsEtiqueta> Etiquetas
        {
            // This returns the live list, so adding or removing labels here changes every label's
            // PosicaoEtiqueta.
            get { return _etiquetas; }
        }

        private ClsEtiquetaConfig _config = new ClsEtiquetaConfig();
        [DisplayName("Configuração")]
        [Description("Configuração da folha de etiquetas.")]
        public ClsEtiquetaConfig Config
        {
            get { return _config; }
            // A null assignment is ignored and the previous configuration is kept.
            set { if (value != null) _config = value; }
        }

        private int _posicaoInicialImpressao = 0;
        [DisplayName("Posição Inicial Impressão")]
        [Description("Posição da etiqueta onde iniciará a impressão.")]
        public int PosicaoInicialImpressao
        {
            get { return _posicaoInicialImpressao; }
            set { _posicaoInicialImpressao = value; }
        }

        public ClsEtiquetaRelatorio()
        {
        }

        public ClsEtiquetaRelatorio(List<ClsEtiqueta> pEtiquetas, ClsEtiquetaConfig pConfig, int pPosicaoInicialImpressao)
        {
            // The list and config are stored as passed, so the caller's list is shared, and a null
            // config is not replaced as the setter would do.
            _etiquetas = pEtiquetas;
            _config = pConfig;
            _posicaoInicialImpressao = pPosicaoInicialImpressao;
        }
    }
}
