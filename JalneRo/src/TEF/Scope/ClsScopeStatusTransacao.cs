/*
 * Wraps a numeric transaction status code and sorts it into a status category. The boolean
 * shortcuts each compare against that category, so the code set in the constructor decides every
 * answer. Each access re-runs the checks.
 */
namespace JalneRo.TEF.Scope
{
    public class ClsScopeStatusTransacao
    {
        private int? _codigoStatus;
        public int CodigoStatus => _codigoStatus ?? 0;
        public EnumScopeStatusTransacao Status
        {
            get
            {
                // Order matters: 64764 and 64765 lie inside the 64512–64767 range, so they must be
                // tested first or they would count as Coleta. A code of 0 is success, and any
                // other non-null code is an error.
                if (_codigoStatus == 65024)
                    return EnumScopeStatusTransacao.Aguardar;
                else if (_codigoStatus == 64764 ||
                            _codigoStatus == 64765)
                    return EnumScopeStatusTransacao.AguardarColetaPinPad;
                else if (_codigoStatus >= 64512 && _codigoStatus <= 64767)
                    return EnumScopeStatusTransacao.Coleta;
                else if (_codigoStatus == 0)
                    return EnumScopeStatusTransacao.Sucesso;
                else if (_codigoStatus != null)
                    return EnumScopeStatusTransacao.Erro;
                else
                    return EnumScopeStatusTransacao.Indefinido;
            }
        }

        public bool Aguardar => Status == EnumScopeStatusTransacao.Aguardar;
        public bool Coleta => Status == EnumScopeStatusTransacao.Coleta;
        public bool AguardarColetaPinPad => Status == EnumScopeStatusTransacao.AguardarColetaPinPad;
        public bool Erro => Status == EnumScopeStatusTransacao.Erro;
        public bool Sucesso => Status == EnumScopeStatusTransacao.Sucesso;

        public ClsScopeStatusTransacao(int codigoStatus)
        {
            _codigoStatus = codigoStatus;
        }
    }
}
