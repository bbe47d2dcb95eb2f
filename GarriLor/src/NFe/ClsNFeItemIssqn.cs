using System;
using FenvoVex;
using GarriLor.NotaFiscal;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Padroes;

namespace GarriLor.NFe
{
    /// <summary>
    /// Guarda o ISSQN do item da NF-e
    /// </summary>
    public class ClsNFeItemIssqn : ClsNotaFiscalItemIssqn
    {
        /// <summary>
        /// Seta ou Retorna a Cidade de incidencia do ISSQN deste ISSQN.
        /// </summary>
        public override ICidade Cidade
        {
            get { return base.Cidade; }
            set
            {
                // Clearing an already empty city is a no-op and skips all checks below.
                if (value == null && base.Cidade == null)
                    return;
                // The null checks come first so GetId is only reached when both cities are
                // present.
                if ((value == null && base.Cidade != null) || (value != null && base.Cidade == null) || value.GetId() != base.Cidade.GetId())
                {
                    // Without an operation nature a real change throws rather than being ignored.
                    if (GetOwner().NaturezaOperacao == null)
                        throw new Exception("A Natureza da Operação da NF-e deve ser selecionada primeiro.");
                    // Foreign cities are rejected even when the invoice is locked, because this
                    // check precedes the permission test.
                    if (value != null && value.IsExterior)
                        throw new Exception("A Cidade do ISSQN não pode ser do Exterior.");
                    // Validation errors above still throw; only the permission failure returns
                    // silently.
                    if (!((ClsNFeItem)GetOwner()).GetOwner().PermiteAlteracao())
                        return;
                    base.Cidade = value;
                }
            }
        }

        /// <summary>
        /// Seta ou Retorna o Percentual de Alíquota deste ISSQN.
        /// </summary>
        public new decimal ValorAliquota
        {
            get { return base.ValorAliquota; }
            set
            {
                if (value != base.ValorAliquota)
                {
                    // A change of rate with no operation nature throws; an unchanged rate never
                    // does.
                    if (GetOwner().NaturezaOperacao == null)
                        throw new Exception("A Natureza da Operação da NF-e deve ser selecionada primeiro.");
                    // A locked invoice keeps the old rate without raising an error.
                    if (!((ClsNFeItem)GetOwner()).GetOwner().PermiteAlteracao())
                        return;
                    base.ValorAliquota = value;
                }
            }
        }

        /// <summary>
        /// Seta ou Retorna o Serviço válido no ISSQN deste ISSQN.
        /// </summary>
        public new ClsIssqnServico Servico
        {
            get { return base.Servico; }
            set
            {
                if (value != base.Servico)
                {
                    // The operation nature must exist before a service change, even if the invoice
                    // is locked.
                    if (GetOwner().NaturezaOperacao == null)
                        throw new Exception("A Natureza da Operação da NF-e deve ser selecionada primeiro.");
                    if (((ClsNFeItem)GetOwner()).GetOwner().PermiteAlteracao())
                        base.Servico = value;
                }
            }
        }

        /// <summary>
        /// Seta ou Retorna a Tributação deste ISSQN.
        /// </summary>
        public new TributacaoIssqn Tributacao
        {
            get { return base.Tributacao; }
            set
            {
                if (value != base.Tributacao)
                {
                    // Unlike the other ISSQN setters, this one does not require an operation
                    // nature.
                    if (((ClsNFeItem)GetOwner()).GetOwner().PermiteAlteracao())
                        base.Tributacao = value;
                }
            }
        }

        /// <summary>
        /// Cria o ISSQN de um item da NF-e.
        /// </summary>
        /// <param name="pOwner">Item de NF-e dono deste ISSQN.</param>
        public ClsNFeItemIssqn(ClsNFeItem pOwner) : base(pOwner) { }

        /// <summary>
        /// Cria o ISSQN de um item da NF-e.
        /// </summary>
        /// <param name="pOwner">Item de NF-e dono deste ISSQN.</param>
        /// <param name="pAliquotaIssqn">Alíquota do ISSQN</param>
        /// <param name="pCidade">Cidade do ISSQN</param>
        /// <param name="pIssqn">ISSQN aplicado ao item.</param>
        public ClsNFeItemIssqn(ClsNFeItem pOwner, decimal pAliquotaIssqn, ICidade pCidade, ClsIssqn pIssqn) : base(pOwner, pAliquotaIssqn, pCidade, pIssqn) { }

        /// <summary>
        /// Faz uma cópia deste ISSQN.
        /// </summary>
        /// <param name="pOwner">Item de NF-e dono deste ISSQN.</param>
        public ClsNFeItemIssqn Clone(ClsNFeItem pOwner)
        {
            // The city reference is passed on, not cloned, so the copy shares the same city
            // instance.
            return new ClsNFeItemIssqn(pOwner, ValorAliquota, Cidade, GetIssqn().Clone());
        }
    }
}
