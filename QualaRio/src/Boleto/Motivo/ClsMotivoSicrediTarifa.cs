/*
 * Maps a fixed set of two-character codes to fee descriptions; an unknown code is caught only when
 * Descricao or CodigoDescricao is read, not at construction.
 */
namespace QualaRio.Boleto.Motivo {
    public class ClsMotivoSicrediTarifa : ClsMotivo {
        public override string Descricao {
            get {
                // Matching is exact and case-sensitive, so "a9" falls to the default branch.
                switch (Codigo) {
                    case "03": return "Tarifa de sustação";
                    case "04": return "Tarifa de protesto";
                    case "08": return "Tarifa de custas de protesto";
                    case "A9": return "Tarifa de manutenção de título vencido";
                    case "B1": return "Tarifa de baixa da carteira";
                    case "B2": return "Tarifa de rateio dos custos de impressão completa de bloquetos";
                    // Contains non-breaking spaces, so comparisons against ordinary spaces will
                    // not match.
                    case "B3": return "Tarifa de\u00A0registro\u00A0de entrada do título";
                    case "F5": return "Tarifa de entrada na rede\u00A0Sicredi";
                    case "S4": return "Tarifa de Inclusão Negativação";
                    case "S5": return "Tarifa de Exclusão Negativação";
                    case "E1": return "Tarifa de rateio impressão completa posta não";
                    // Because this throws, CodigoDescricao also throws for such codes instead of
                    // returning empty.
                    default: throw new System.Exception("Código não identificado.");
                }
            }
        }

        public ClsMotivoSicrediTarifa(string pCodigo) : base(pCodigo) {

        }
    }
}
