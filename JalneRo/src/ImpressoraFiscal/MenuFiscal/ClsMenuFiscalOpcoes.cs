using System;

namespace JalneRo.ImpressoraFiscal.MenuFiscal
{
    /// <summary>
    /// Opcoes escolhidas na tela do menu fiscal: intervalo (por data, CRZ ou COO), saida
    /// (impressa ou em arquivo) e o tipo de arquivo.
    /// </summary>
    public class ClsMenuFiscalOpcoes
    {
        #region Intervalo
        public EnumTipoIntervalo TipoIntervalo { get; set; } = EnumTipoIntervalo.Data;

        public bool IsTipoIntervalorData => TipoIntervalo == EnumTipoIntervalo.Data;
        public bool IsTipoIntervalorCRZ => TipoIntervalo == EnumTipoIntervalo.CRZ;
        public bool IsTipoIntervalorCOO => TipoIntervalo == EnumTipoIntervalo.COO;

        public DateTime DataInicial { get; set; } = DateTime.Today;
        public DateTime DataFinal { get; set; } = DateTime.Today;

        public int CrzInicial { get; set; }
        public int CrzFinal { get; set; }
        public int CooInicial { get; set; }
        public int CooFinal { get; set; }
        #endregion

        #region Saída
        // As duas saídas se excluem: desmarcar uma marca a outra (o rádio desmarcado grava antes do marcado).
        public EnumTipoSaida TipoSaida { get; set; } = EnumTipoSaida.Impresso;

        public bool IsTipoSaidaImpresso
        {
            get => TipoSaida == EnumTipoSaida.Impresso;
            set { TipoSaida = value ? EnumTipoSaida.Impresso : EnumTipoSaida.Arquivo; }
        }

        public bool IsTipoSaidaArquivo
        {
            get => TipoSaida == EnumTipoSaida.Arquivo;
            set { TipoSaida = value ? EnumTipoSaida.Arquivo : EnumTipoSaida.Impresso; }
        }

        /// <summary>
        /// O tipo de arquivo so vale com saida em arquivo.
        /// </summary>
        public bool IsTipoArquivoHabilitado => IsTipoSaidaArquivo;

        // Nulo enquanto a caixa nao tem tipo escolhido (o Mono grava na origem o valor nulo da caixa).
        public EnumTipoArquivoMenuFiscal? TipoArquivo { get; set; }
        #endregion
    }
}
