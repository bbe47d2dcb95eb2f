/*
 * Settable holder for an electronic payment's details: flags for TEF, POS, digital account and
 * credit, plus authorization number, institution, device serial and card brand. Nothing here
 * checks that the flags agree with each other.
 */
namespace JalneRo.Comercial.Caixa {
    public class ClsDadosPagamentoEletronico {

        public bool IsTEF {
            get;
            set;
        }

        public bool IsPOS {
            get;
            set;
        }

        public bool IsContaDigital {
            get;
            set;
        }

        public bool IsCredito {
            get;
            set;
        }

        public string NumeroAutorizacao {
            get;
            set;
        }

        public Cadastros.InstituicaoFinanceira.ClsInstituicaoFinanceira InstituicaoFinanceira {
            get;
            set;
        }

        public string SerialDispositivo {
            get;
            set;
        }

        /// <summary>
        /// The property is nullable but starts as Outros, so it is null only if a caller sets it to
        /// null.
        /// </summary>
        public GarriLor.NFe.FormaPagamento.EnumBandeiraCartao? BandeiraCartao {
            get;
            set;
        } = GarriLor.NFe.FormaPagamento.EnumBandeiraCartao.Outros;
    }
}
