/*
 * Offers a drop-down list for choosing a cash-register finalization filter, and builds the SQL
 * WHERE fragment for a chosen filter and operation type. The control fills its items only when its
 * parent form is shown, and its typed property reads back SelectedValue. MontarSql is the static
 * entry point: it checks that the pair is valid, builds a finalization condition from the private
 * Montar helpers, and joins it with AND to an operation-type condition.
 */
namespace JalneRo.Padroes.Componentes
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    using JalneRo.Comercial.Caixa;

    using static FenvoVex.ClsStatica;
    using FenvoVex.Extensions;
    using FenvoVex.Componentes;


    /// <summary>
    /// Classe que representa comboBox de Operação na Finalização
    /// </summary>
    public class ComboBoxOpcaoFinalizacao : ComboBoxDefault
    {
        /// <summary>
        /// Hidden from the Properties window. Reading it returns QualquerOpcao while nothing is
        /// selected, so callers get a filter that means "no restriction" before the items are
        /// loaded.
        /// </summary>
        [Browsable(false)]
        public OpcaoFinalizacaoCaixaFiltro OpcaoFinalizacao_User
        {
            get
            {
                if (this.SelectedValue != null)
                    return (OpcaoFinalizacaoCaixaFiltro)this.SelectedValue;
                else
                    return OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
            }
            set { this.SelectedValue = value; }
        }

        public ComboBoxOpcaoFinalizacao()
            : base()
        {
            // DropDownList stops the user from typing free text, so the value always comes from a
            // loaded item.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DropDownStyleDefault = ComboBoxStyle.DropDownList;
            this.ReadOnly_User = false;
            this.Size = new Size(98, 21);

            // Items are not loaded here; they are loaded when the parent form raises its show
            // event.
            this.FormParentShow_User += ComboBoxOpcaoFinalizacao_FormParentShow_User;
        }
        void ComboBoxOpcaoFinalizacao_FormParentShow_User(object sender, EventArgs e)
        {
            // LicenseManager reports Designtime while the control is hosted in a designer, and in
            // that case the list stays empty.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                this.CarregarEnum(typeof(OpcaoFinalizacaoCaixaFiltro));
                // The list starts with no filter applied.
                this.SelectedValue = OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
            }
        }


        /// <summary>
        /// Monta a string com as condições de pesquisa de acordo com a opção de finalização
        /// </summary>
        /// <param name="pOpcaoFinalizacao">Opção de finalização</param>
        /// <param name="pTipoOperacaoCaixa">Tipo Operação</param>
        /// <returns>String com o sql para a opção de finalização indicada</returns>
        public static string MontarSql(OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao, EnumTipoOperacaoCaixa pTipoOperacaoCaixa = EnumTipoOperacaoCaixa.QualquerTipo)
        {
            StringBuilder lSql = new StringBuilder();

            // NFeNFCe accepts only Venda, Devolucao or QualquerTipo; any other type throws before
            // any SQL is built.
            if (pOpcaoFinalizacao == OpcaoFinalizacaoCaixaFiltro.NFeNFCe && pTipoOperacaoCaixa != EnumTipoOperacaoCaixa.Venda && pTipoOperacaoCaixa != EnumTipoOperacaoCaixa.Devolucao && pTipoOperacaoCaixa != EnumTipoOperacaoCaixa.QualquerTipo)
            {
                throw new ArgumentException(string.Format("Tipo de operação \"{0}\" inválida para a opção de finalização \"{1}\"", pTipoOperacaoCaixa.ObterDescricao(), pOpcaoFinalizacao.ObterDescricao()));
            }

            if (pOpcaoFinalizacao == OpcaoFinalizacaoCaixaFiltro.NFeNFCe && (pTipoOperacaoCaixa == EnumTipoOperacaoCaixa.Pagamentos || pTipoOperacaoCaixa == EnumTipoOperacaoCaixa.Recebimentos))
            {
                throw new ArgumentException(string.Format("Tipo de operação \"{0}\" inválida para a opção de finalização \"{1}\"", pTipoOperacaoCaixa.ObterDescricao(), pOpcaoFinalizacao.ObterDescricao()));
            }

            // QualquerOpcao adds no finalization condition, so QualquerOpcao with QualquerTipo
            // returns an empty string that the caller must treat as no filter.
            if (pOpcaoFinalizacao != OpcaoFinalizacaoCaixaFiltro.QualquerOpcao)
            {
                switch (pOpcaoFinalizacao)
                {
                    case OpcaoFinalizacaoCaixaFiltro.ECF:
                        lSql.Append(MontarSqlEcf());
                        break;
                    case OpcaoFinalizacaoCaixaFiltro.NFeNFCe:
                        lSql.Append(MontarSqlNFeNFCe(pTipoOperacaoCaixa));
                        break;
                    case OpcaoFinalizacaoCaixaFiltro.CFeSAT:
                        lSql.Append(MontarSqlCFeSAT());
                        break;
                    // Joins all five conditions with OR, so a record matching any one of the
                    // codes, or the NULL-code rule, counts as finalized.
                    case OpcaoFinalizacaoCaixaFiltro.Finalizadas:
                        lSql.Append("(");
                        lSql.Append(MontarSqlEcf());
                        lSql.Append(" OR ");
                        lSql.Append(MontarSqlNFeNFCe(pTipoOperacaoCaixa));
                        lSql.Append(" OR ");
                        lSql.Append(MontarSqlCFeSAT());
                        lSql.Append(" OR ");
                        lSql.Append(MontarSqlCFeMFE());
                        lSql.Append(" OR ");
                        lSql.Append(MontarSqlFinalizadosSemOpcaoFinalizacao());
                        lSql.Append(")");
                        break;
                    // Negates the same OR group that Finalizadas uses, so the two options are
                    // built from one shared definition.
                    case OpcaoFinalizacaoCaixaFiltro.NaoFinalizadas:
                        lSql.Append("NOT (");
                        lSql.Append(MontarSqlEcf());
                        lSql.Append(" OR ");
                        lSql.Append(MontarSqlNFeNFCe(pTipoOperacaoCaixa));
                        lSql.Append(" OR ");
                        lSql.Append(MontarSqlCFeSAT());
                        lSql.Append(" OR ");
                        lSql.Append(MontarSqlCFeMFE());
                        lSql.Append(" OR ");
                        lSql.Append(MontarSqlFinalizadosSemOpcaoFinalizacao());
                        lSql.Append(")");
                        break;
                    case OpcaoFinalizacaoCaixaFiltro.CFeMFE:
                        lSql.Append(MontarSqlCFeMFE());
                        break;
                    // Any enum value not listed above throws instead of silently adding no
                    // condition.
                    default:
                        throw new Exception("Opção de finalização não identificada.");

                }
            }


            // The fragments refer to the caixa and negociacao aliases, so the calling query must
            // expose both. For example, MontarSql(ECF, Venda) gives "caixa.opcao_finalizacao IS
            // NOT DISTINCT FROM 1  AND negociacao.valor_total_venda > 0 ".
            if (pTipoOperacaoCaixa != EnumTipoOperacaoCaixa.QualquerTipo)
            {
                // AND is added only when a finalization condition comes first, so QualquerOpcao
                // with Venda yields only the valor_total_venda test.
                if (lSql.Length > 0)
                    lSql.Append(" AND ");

                switch (pTipoOperacaoCaixa)
                {
                    case EnumTipoOperacaoCaixa.Venda:
                        lSql.Append("negociacao.valor_total_venda > 0 ");
                        break;
                    case EnumTipoOperacaoCaixa.Devolucao:
                        lSql.Append("negociacao.valor_total_devolucao > 0 ");
                        break;
                    case EnumTipoOperacaoCaixa.Pagamentos:
                        lSql.Append("negociacao.valor_total_pagamentos > 0 ");
                        break;
                    case EnumTipoOperacaoCaixa.Recebimentos:
                        lSql.Append("negociacao.valor_total_recebimentos > 0 ");
                        break;
                    case EnumTipoOperacaoCaixa.ValePresente:
                        lSql.Append("negociacao.valor_total_vale_presente > 0 ");
                        break;
                    default:
                        throw new Exception("Tipo Operação não identificado.");

                }
            }

            return lSql.ToString();
        }


        /// <summary>
        /// Montar SQL para o CF-e SAT
        /// </summary>
        /// <returns>Sql para pesquisar CF-e SAT</returns>
        static string MontarSqlCFeSAT()
        {
            // IS NOT DISTINCT FROM is SQL's null-aware equality, so a NULL opcao_finalizacao
            // compares as false here instead of NULL.
            return "caixa.opcao_finalizacao IS NOT DISTINCT FROM 4 ";
        }


        /// <summary>
        /// Montar SQL para o CF-e MFE
        /// </summary>
        /// <returns>Sql para pesquisar CF-e MFE</returns>
        static string MontarSqlCFeMFE()
        {
            return "caixa.opcao_finalizacao IS NOT DISTINCT FROM 5 ";
        }


        /// <summary>
        /// Montar SQL para o ECF
        /// </summary>
        /// <returns>Sql para pesquisar ECF</returns>
        static string MontarSqlEcf()
        {
            return "caixa.opcao_finalizacao IS NOT DISTINCT FROM 1 ";
        }


        /// <summary>
        /// Montar SQL para o finalizados sem opção de finalização
        /// </summary>
        /// <returns>Sql para pesquisar negociações finalizadas sem opção de finalização definida</returns>
        static string MontarSqlFinalizadosSemOpcaoFinalizacao()
        {
            // Matches a NULL opcao_finalizacao only when the linked negociacao has
            // valor_total_venda equal to 0.0. The scalar subquery reads the first matching
            // negociacao row through LIMIT 1.
            return "(caixa.opcao_finalizacao IS NOT DISTINCT FROM NULL AND  (SELECT negociacao.valor_total_venda = 0.0 FROM negociacao WHERE negociacao.id_negociacao = caixa.id_negociacao LIMIT 1)) ";
        }


        /// <summary>
        /// Montar SQL para o NFe/NFCe
        /// </summary>
        /// <returns>Sql para pesquisar NFe/NFCe</returns>
        static string MontarSqlNFeNFCe(EnumTipoOperacaoCaixa pTipoOperacaoCaixa)
        {
            StringBuilder lSql = new StringBuilder();
            lSql.Append("(");

            // Codes 2 and 3 both count as NFeNFCe. The switch below adds existence checks on nfe
            // rows that are linked to this caixa.
            lSql.Append("caixa.opcao_finalizacao IS NOT DISTINCT FROM 2 OR caixa.opcao_finalizacao IS NOT DISTINCT FROM 3 ");

            switch (pTipoOperacaoCaixa)
            {
                case EnumTipoOperacaoCaixa.Venda:
                    lSql.Append("OR EXISTS (SELECT nfe.id_nfe FROM nfe WHERE nfe.id_caixa = caixa.id_caixa) ");
                    break;
                case EnumTipoOperacaoCaixa.Devolucao:
                    lSql.Append("OR EXISTS (SELECT nfe.id_nfe FROM nfe WHERE nfe.id_caixa_devolucao = caixa.id_caixa) ");
                    break;
                case EnumTipoOperacaoCaixa.QualquerTipo:
                    // Matches an nfe linked either through id_caixa or through id_caixa_devolucao.
                    // The line break and spaces are only layout inside the SQL text.
                    lSql.Append(
                        "OR EXISTS (SELECT nfe.id_nfe FROM nfe WHERE nfe.id_caixa = caixa.id_caixa) \r\n                              OR EXISTS (SELECT nfe.id_nfe FROM nfe WHERE nfe.id_caixa_devolucao = caixa.id_caixa) ");
                    break;
                // Other types, such as ValePresente, can reach this method through Finalizadas or
                // NaoFinalizadas, and they keep only the two code comparisons.
                default:
                    break;
            }

            lSql.Append(") ");

            return lSql.ToString();
        }

    }
}
