/*
 * Presents a customer-return cash movement as the origin of an NF-e. Each INFeOrigemLink member
 * reads the one ClsCaixaFull passed to the constructor. Its id fills the id_caixa_devolucao
 * column, its negotiation's registered customer decides whether there is a recipient, and its user
 * name becomes the operator note.
 */
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using GarriLor;
using GarriLor.NFe;
using System.Text;
using NpgsqlTypes;
using JalneRo.Comercial.Caixa;


namespace JalneRo.Comercial.NFe
{
    public class ClsNFeOrigemDevolucao : INFeOrigemLink
    {
        private ClsCaixaFull _movimentacaoCaixaDevolucao;
        public ClsCaixaFull GetMovimentacaoCaixaDevolucao()
        {
            return _movimentacaoCaixaDevolucao;
        }

        public ClsNFeOrigemDevolucao(ClsCaixaFull pMovimentacaoCaixaDevolucao)
        {
            _movimentacaoCaixaDevolucao = pMovimentacaoCaixaDevolucao;
        }

        public string DescricaoOrigem
        {
            get
            {
                var descricao = ClsEnums.ObterDescricao(EnumTipoOrigemNFe.DevolucaoCliente);

                return descricao;
            }
        }

        /// <summary>
        /// Pairs the id_caixa_devolucao column, typed Bigint, with this movement's id, labelled
        /// with the origin description.
        /// </summary>
        public ClsNFeFrameworkColumnDB GetColumnDB()
        {
            return new ClsNFeFrameworkColumnDB("id_caixa_devolucao", NpgsqlDbType.Bigint,
                DescricaoOrigem, _movimentacaoCaixaDevolucao.GetId(), true);
        }

        public EnumTipoOrigemNFe TipoOrigemNFe
        {
            get
            {
                return EnumTipoOrigemNFe.DevolucaoCliente;
            }
        }

        /// <summary>
        /// A null negotiation throws here instead of yielding false.
        /// </summary>
        public bool TemDestinatario
        {
            get
            {
                return _movimentacaoCaixaDevolucao.GetNegociacao().GetClienteCadastrado() != null;
            }
        }

        /// <summary>
        /// Returns an empty string when the user name is null or whitespace. Otherwise it returns
        /// one line, "Operador: " plus the name, ending in Environment.NewLine.
        /// </summary>
        public string InformacoesAdicionaisForaDoXML
        {
            get
            {
                var sb = new StringBuilder();

                if (!string.IsNullOrWhiteSpace(_movimentacaoCaixaDevolucao.NomeUsuario))
                    sb.AppendLine("Operador: " + _movimentacaoCaixaDevolucao.NomeUsuario);

                return sb.ToString();
            }
        }

        /// <summary>
        /// Always empty for this origin.
        /// </summary>
        public string FonteValorTotalTributos => "";
    }
}
