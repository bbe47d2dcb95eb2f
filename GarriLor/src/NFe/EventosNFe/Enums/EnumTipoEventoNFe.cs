/*
 * Event types for an NF-e, where each member's value is the event number itself, so casting to int
 * yields it; for example, (int)ImobilizacaoDeItem is 211130. Besides a display label, each member
 * carries a TipoEventoNFe attribute with a long explanation and, on all but one member, the author
 * kinds tied to it. The author lists follow the leading digits: 112xxx lists the issuer, 211xxx
 * the recipient (211110 lists both), 212xxx the successor company and 412xxx the tax authority.
 * Both attributes are metadata on each enum field and are reached through reflection, not through
 * the value.
 */
using System.ComponentModel;

namespace GarriLor.NFe.EventosNFe.Enums
{
    public enum EnumTipoEventoNFe
    {
        /// <summary>
        /// This is the only member with no author list. The enum has no member for 110110 to
        /// 110112; those numbers are kept as constants in TipoEvento.
        /// </summary>
        [Description("Cancelamento de Evento")]
        [TipoEventoNFe("Permite que o autor de um evento já autorizado proceda ao seu cancelamento. O evento cancelado não pode ser o próprio evento 110001.")]
        CancelamentoDeEvento = 110001,

        /// <summary>
        /// The first of five 1121xx events, each tied only to EmpresaEmitente.
        /// </summary>
        [Description("Informação de efetivo pagamento integral para liberar crédito presumido do adquirente")]
        [TipoEventoNFe("Permite que o emitente da NF-e informe o efetivo pagamento integral da operação para liberar o crédito presumido do adquirente. O indicador de quitação deve ser igual a 1.", EnumTipoAutor.EmpresaEmitente)]
        InformacaoEfetivoPagamentoIntegral = 112110,

        /// <summary>
        /// The quantities and IBS/CBS values named in the explanation are not part of this enum;
        /// the member only names the event.
        /// </summary>
        [Description("Importação em ALC/ZFM não convertida em isenção")]
        [TipoEventoNFe("Permite que o adquirente das regiões incentivadas ALC/ZFM informe que a tributação na importação não se converteu em isenção por não atender às condições da legislação, informando os itens, valores de IBS/CBS e quantidade afetada.", EnumTipoAutor.EmpresaEmitente)]
        ImportacaoAlcZfmNaoConvertidaEmIsencao = 112120,

        /// <summary>
        /// Transport loss under CIF freight, reported by the supplier; its counterpart for
        /// transport hired by the buyer is 211124.
        /// </summary>
        [Description("Perecimento, perda, roubo ou furto durante o transporte contratado pelo fornecedor")]
        [TipoEventoNFe("Permite ao fornecedor informar perecimento, perda, roubo ou furto de bens móveis materiais antes da entrega, durante transporte contratado pelo fornecedor, em fornecimento com frete CIF.", EnumTipoAutor.EmpresaEmitente)]
        PerecimentoPerdaRouboFurtoTransporteFornecedor = 112130,

        [Description("Fornecimento não realizado com pagamento antecipado")]
        [TipoEventoNFe("Permite ao fornecedor informar que um pagamento antecipado não teve o respectivo fornecimento realizado, identificando os itens, valores de IBS/CBS e quantidades não fornecidas.", EnumTipoAutor.EmpresaEmitente)]
        FornecimentoNaoRealizadoComPagamentoAntecipado = 112140,

        [Description("Atualização da Data de Previsão de Entrega")]
        [TipoEventoNFe("Permite ao fornecedor atualizar a data de previsão de entrega ou disponibilização do bem ao adquirente, removendo o débito do mês em que a entrega estava inicialmente prevista.", EnumTipoAutor.EmpresaEmitente)]
        AtualizacaoDataPrevisaoEntrega = 112150,

        /// <summary>
        /// The only member that lists two author kinds, issuer and recipient, matching the two uses
        /// its explanation describes.
        /// </summary>
        [Description("Solicitação de Apropriação de crédito presumido")]
        [TipoEventoNFe("Permite ao destinatário solicitar a apropriação de crédito presumido relativo às aquisições de terceiros ou ao emitente informar/corrigir a apropriação quando ela não constar na NF-e. Pode conter informações por item e grupos específicos de IBS e CBS.", EnumTipoAutor.EmpresaEmitente, EnumTipoAutor.EmpresaDestinataria)]
        SolicitacaoApropriacaoCreditoPresumido = 211110,

        /// <summary>
        /// 211124 and 211128 break the step of 10 between neighbours. The numbers are fixed values,
        /// not positions, so changing one changes what casting to int yields.
        /// </summary>
        [Description("Perecimento, perda, roubo ou furto durante o transporte contratado pelo adquirente")]
        [TipoEventoNFe("Permite ao adquirente informar que uma aquisição foi objeto de perecimento, perda, roubo ou furto em trânsito, em fornecimento com frete FOB, informando os itens, valores de IBS/CBS e quantidade afetada.", EnumTipoAutor.EmpresaDestinataria)]
        PerecimentoPerdaRouboFurtoTransporteAdquirente = 211124,
        
        [Description("Aceite de débito na apuração por emissão de nota de crédito")]
        [TipoEventoNFe("Permite ao destinatário informar que concorda com os valores constantes em nota de crédito emitida pelo fornecedor ou pelo adquirente e que serão lançados a débito na apuração assistida de IBS e CBS.", EnumTipoAutor.EmpresaDestinataria)]
        AceiteDebitoApuracaoPorNotaCredito = 211128,

        /// <summary>
        /// ImobilizacaoDeItem (211130) and the two credit requests after it (211140 and 211150) are
        /// all tied only to EmpresaDestinataria.
        /// </summary>
        [Description("Imobilização de Item")]
        [TipoEventoNFe("Permite ao adquirente informar que o bem foi integrado ao seu ativo imobilizado, viabilizando a identificação do prazo-limite para apreciação de eventuais pedidos de ressarcimento do respectivo crédito.", EnumTipoAutor.EmpresaDestinataria)]
        ImobilizacaoDeItem = 211130,

        [Description("Solicitação de Apropriação de Crédito de Combustível")]
        [TipoEventoNFe("Permite ao adquirente de combustível integrante da cadeia produtiva solicitar a apropriação de crédito referente à parcela consumida em sua atividade comercial, observada a exceção prevista no art. 180 da LC 214/2025.", EnumTipoAutor.EmpresaDestinataria)]
        SolicitacaoApropriacaoCreditoCombustivel = 211140,

        [Description("Solicitação de Apropriação de Crédito para bens e serviços que dependem de atividade do adquirente")]
        [TipoEventoNFe("Permite ao adquirente solicitar a apropriação de crédito de bens e serviços que dependam da sua atividade, informando por item os valores de crédito de IBS e CBS.", EnumTipoAutor.EmpresaDestinataria)]
        SolicitacaoApropriacaoCreditoAtividadeAdquirente = 211150,

        /// <summary>
        /// The IBS and CBS successor manifestations differ only in the tax they name and in their
        /// numbers, 212110 and 212120.
        /// </summary>
        [Description("Manifestação sobre Pedido de Transferência de Crédito de IBS em Operações de Sucessão")]
        [TipoEventoNFe("Permite à empresa sucessora manifestar-se sobre pedido de transferência de crédito de IBS decorrente de operações de sucessão, informando aceite ou não aceite da transferência.", EnumTipoAutor.EmpresaSucessora)]
        ManifestacaoTransferenciaCreditoIbsSucessao = 212110,

        [Description("Manifestação sobre Pedido de Transferência de Crédito de CBS em Operações de Sucessão")]
        [TipoEventoNFe("Permite à empresa sucessora manifestar-se sobre pedido de transferência de crédito de CBS decorrente de operações de sucessão, informando aceite ou não aceite da transferência.", EnumTipoAutor.EmpresaSucessora)]
        ManifestacaoTransferenciaCreditoCbsSucessao = 212120,

        /// <summary>
        /// Tax-authority versions tied to Fisco, numbered 412120 for IBS and 412130 for CBS.
        /// </summary>
        [Description("Manifestação do Fisco sobre Pedido de Transferência de Crédito de IBS em Operações de Sucessão")]
        [TipoEventoNFe("Permite ao Fisco manifestar-se sobre pedido de transferência de crédito de IBS, informando deferimento ou não deferimento e, quando aplicável, o motivo e sua descrição.", EnumTipoAutor.Fisco)]
        ManifestacaoFiscoTransferenciaCreditoIbsSucessao = 412120,

        [Description("Manifestação do Fisco sobre Pedido de Transferência de Crédito de CBS em Operações de Sucessão")]
        [TipoEventoNFe("Permite ao Fisco manifestar-se sobre pedido de transferência de crédito de CBS, informando deferimento ou não deferimento e, quando aplicável, o motivo e sua descrição.", EnumTipoAutor.Fisco)]
        ManifestacaoFiscoTransferenciaCreditoCbsSucessao = 412130
    }
}
