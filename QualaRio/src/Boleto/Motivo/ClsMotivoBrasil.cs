/*
 * Turns a two-character reason code from a bank return file into Portuguese text, reading it
 * against the return command it came with, because one code can mean different things under
 * different commands. The constructor keeps the command object, and the code goes to the base
 * class. Every read of Descricao runs the static lookup again. The lookup first picks a family of
 * commands (liquidation, entry confirmation, write-off, refusal, billing-type change), then
 * matches the code inside that family; anything unmatched ends in a fallback message that names
 * both the command code and the reason code.
 */
using System;
using QualaRio.Boleto.Ocorrencia.Brasil;

namespace QualaRio.Boleto.Motivo
{
    /// <summary>
    /// Derives from ClsMotivo, which receives the reason code; this subclass adds only the command
    /// needed to interpret that code.
    /// </summary>
    public class ClsMotivoBrasil : ClsMotivo
    {
        /// <summary>
        /// base(pCodigo) runs before the null check, so the base constructor gets the code even
        /// when the command turns out to be null and an exception follows.
        /// </summary>
        public ClsMotivoBrasil(string pCodigo, ClsOcorrenciaRetornoBrasil pComando)
            : base(pCodigo)
        {
            // Rejecting a null command here lets GetDescricao dereference pComando.Comando and
            // pComando.Codigo without checks of its own.
            if (pComando == null) throw new ArgumentNullException("pComando");
            _comando = pComando;
        }

        /// <summary>
        /// Assigned once in the constructor and never null afterwards, so every read of Descricao
        /// sees the same command.
        /// </summary>
        private readonly ClsOcorrenciaRetornoBrasil _comando;

        /// <summary>
        /// Nothing is cached: each access rebuilds the text from the inherited Codigo and the
        /// stored command, so the result follows whatever Codigo returns at that moment.
        /// </summary>
        public override String Descricao => GetDescricao(Codigo, _comando);

        /// <summary>
        /// Static, so the result depends only on its two arguments. String cases compare exactly
        /// and case-sensitively, so "1" or " 01" matches no case and gets the fallback message. A
        /// null code also matches no case and reaches the fallback without throwing, appearing
        /// empty inside the quotes.
        /// </summary>
        private static string GetDescricao(string pCodigo, ClsOcorrenciaRetornoBrasil pComando)
        {
            // Commands that are not listed in any case below skip straight to the fallback return
            // at the end.
            switch (pComando.Comando)
            {
                // These six liquidation commands share one table, so a code means the same thing
                // whichever of them arrived. For example, code "02" under LiquidacaoNormal still
                // returns "Liquidação parcial".
                case EnumComandoRetornoBrasil.LiquidacaoEmCartorio:
                case EnumComandoRetornoBrasil.LiquidacaoNormal:
                case EnumComandoRetornoBrasil.LiquidacaoPorContaParcial:
                case EnumComandoRetornoBrasil.LiquidacaoPorSaldo:
                case EnumComandoRetornoBrasil.LiquidadoSemRegistro:
                case EnumComandoRetornoBrasil.TituloPagoComChequeAguardandoCompensacao:
                    // Codes "06" and "08" are absent from this table. They hit the break below and
                    // get the fallback text.
                    switch (pCodigo)
                    {
                        case "01": return "Liquidação normal"; 
                        case "02": return "Liquidação parcial";
                        case "03": return "Liquidação por saldo";
                        case "04": return "Liquidação com cheque a compensar";
                        case "05": return "Liquidação de título sem registro (carteira 7 tipo 4)";
                        case "07": return "Liquidação na apresentação";
                        case "09": return "Liquidação em cartório";
                        case "10": return "Liquidação Parcial com Cheque a Compensar";
                        case "11": return "Liquidação por Saldo com Cheque a Compensar";
                    }
                    // This break leaves the outer switch, so an unmatched code never falls into
                    // another family's table; it goes to the fallback.
                    break;

                // The same codes mean different things by family: "00" here is entry by magnetic
                // media, but under the write-off commands it is a write-off requested by the
                // client. "11" here means conventional entry, while under the liquidation commands
                // it means settlement by balance with a cheque to clear.
                case EnumComandoRetornoBrasil.ConfirmacaoEntrada:
                    switch (pCodigo)
                    {
                        case "00": return "Por meio magnético"; 
                        case "11": return "Por via convencional";
                        case "16": return "Por alteração do código do cedente";
                        case "17": return "Por alteração da variação";
                        case "18": return "Por alteração da carteira";
                    }
                    break;

                // DebitoEmConta is grouped with the two write-off commands and reads its codes
                // from the same table. For example, "19" under DebitoEmConta returns "Débito
                // automático".
                case EnumComandoRetornoBrasil.BaixaDeTitulo:
                case EnumComandoRetornoBrasil.BaixaSolicitada:
                case EnumComandoRetornoBrasil.DebitoEmConta:
                    switch (pCodigo)
                    {
                        case "00": return "Solicitada pelo cliente";
                        case "15": return "Protestado";
                        case "18": return "Por alteração da carteira";
                        case "19": return "Débito automático";
                        case "31": return "Liquidado anteriormente";
                        case "32": return "Habilitado em processo";
                        case "33": return "Incobrável por nosso intermédio";
                        case "34": return "Transferido para créditos em liquidação";
                        case "46": return "Por alteração da variação";
                        case "47": return "Por alteração da variação";
                        case "51": return "Acerto";
                        case "90": return "Baixa automática";
                    }
                    break;

                // This is the largest table, but it still has gaps: codes such as "68", "78" and
                // "79" are not listed, so they fall through to the fallback message rather than to
                // "99".
                case EnumComandoRetornoBrasil.ComandoRecusado:
                    // "99" is an ordinary entry that applies only under ComandoRecusado. It does
                    // not act as a default for other codes or commands.
                    switch (pCodigo)
                    {
                        case "01": return "Identificação inválida";
                        case "02": return "Variação da carteira inválida";
                        case "03": return "Valor dos juros por um dia inválido";
                        case "04": return "Valor do desconto inválido";
                        case "05": return "Espécie de título inválida para carteira/variação";
                        case "06": return "Espécie de valor invariável inválido";
                        case "07": return "Prefixo da agência usuária inválido";
                        case "08": return "Valor do título/apólice inválido";
                        case "09": return "Data de vencimento inválida";
                        case "10": return "Fora do prazo/só admissível na carteira";
                        case "11": return "Inexistência de margem para desconto";
                        case "12": return "O banco não tem agência na praça do sacado";
                        case "13": return "Razões cadastrais";
                        case "14": return "Sacado interligado com o sacador (só admissível em cobrança simples- cart. 11 e 17)";
                        case "15": return "Titulo sacado contra órgão do Poder Público (só admissível na carteira 11 e sem ordem de protesto)";
                        case "16": return "Titulo preenchido de forma irregular";
                        case "17": return "Titulo rasurado";
                        case "18": return "Endereço do sacado não localizado ou incompleto";
                        case "19": return "Código do cedente inválido";
                        case "20": return "Nome/endereço do cliente não informado (ECT)";
                        case "21": return "Carteira inválida";
                        case "22": return "Quantidade de valor variável inválida";
                        case "23": return "Faixa nosso-numero excedida";
                        case "24": return "Valor do abatimento inválido";
                        case "25": return "Novo número do título dado pelo cedente inválido (Seu número)";
                        case "26": return "Valor do IOF de seguro inválido";
                        case "27": return "Nome do sacado/cedente inválido";
                        case "28": return "Data do novo vencimento inválida";
                        case "29": return "Endereço não informado";
                        case "30": return "Registro de título já liquidado (carteira 17-tipo 4)";
                        case "31": return "Numero do borderô inválido";
                        case "32": return "Nome da pessoa autorizada inválido";
                        case "33": return "Nosso número já existente";
                        case "34": return "Numero da prestação do contrato inválido";
                        case "35": return "Percentual de desconto inválido";
                        case "36": return "Dias para fichamento de protesto inválido";
                        case "37": return "Data de emissão do título inválida";
                        case "38": return "Data do vencimento anterior à data da emissão do título";
                        case "39": return "Comando de alteração indevido para a carteira";
                        case "40": return "Tipo de moeda inválido";
                        case "41": return "Abatimento não permitido";
                        case "42": return "CEP/UF inválido/não compatíveis (ECT)";
                        case "43": return "Código de unidade variável incompatível com a data de emissão do título";
                        case "44": return "Dados para débito ao sacado inválidos";
                        case "45": return "Carteira/variação encerrada";
                        case "46": return "Convenio encerrado";
                        case "47": return "Titulo tem valor diverso do informado";
                        case "48": return "Motivo de baixa invalido para a carteira";
                        case "49": return "Abatimento a cancelar não consta do título";
                        case "50": return "Comando incompatível com a carteira";
                        case "51": return "Código do convenente invalido";
                        case "52": return "Abatimento igual ou maior que o valor do titulo";
                        case "53": return "Titulo já se encontra na situação pretendida";
                        case "54": return "Titulo fora do prazo admitido para a conta 1";
                        case "55": return "Novo vencimento fora dos limites da carteira";
                        case "56": return "Titulo não pertence ao convenente";
                        case "57": return "Variação incompatível com a carteira";
                        case "58": return "Impossível a variação única para a carteira indicada";
                        case "59": return "Titulo vencido em transferência para a carteira 51";
                        case "60": return "Titulo com prazo superior a 179 dias em variação única para carteira 51";
                        case "61": return "Titulo já foi fichado para protesto";
                        case "62": return "Alteração da situação de débito inválida para o código de responsabilidade";
                        case "63": return "DV do nosso número inválido";
                        case "64": return "Titulo não passível de débito/baixa – situação anormal";
                        case "65": return "Titulo com ordem de não protestar – não pode ser encaminhado a cartório";
                        case "66": return "Número do documento do sacado (CNPJ/CPF) inválido";
                        case "67": return "Titulo/carne rejeitado";
                        case "69": return "Valor/Percentual de Juros Inválido";
                        case "70": return "Título já se encontra isento de juros";
                        case "71": return "Código de Juros Inválido";
                        case "72": return " Prefixo da Ag. cobradora inválido";
                        case "73": return "Numero do controle do participante inválido";
                        case "74": return "Cliente não cadastrado no CIOPE (Desconto/Vendor)";
                        case "75": return "Qtde. de dias do prazo limite p/ recebimento de título vencido inválido";
                        case "76": return "Titulo excluído automaticamente por decurso de prazo CIOPE (Desconto/Vendor)";
                        case "77": return "Titulo vencido transferido para a conta 1 – Carteira vinculada";
                        case "80": return "Nosso numero inválido";
                        // The "11" and "12" named inside this text are not looked up separately.
                        // Code "11" under ComandoRecusado returns the entry for "11",
                        // "Inexistência de margem para desconto", not this one.
                        case "81": return "Data para concessão do desconto inválida. Gerada nos seguintes casos: 11 - erro na data do desconto; 12 - data do desconto anterior à data de emissão";
                        case "82": return "CEP do sacado inválido";
                        case "83": return "Carteira/variação não localizada no cedente";
                        case "84": return "Titulo não localizado na existência";
                        case "85": return "Recusa do Comando “41” – Parâmetro de Liquidação Parcial.";
                        case "99": return "Outros motivos"; 
                    }
                    break;

                // Only "00" and "52" are known for this command. Any other code, for example "01",
                // ends in the fallback message.
                case EnumComandoRetornoBrasil.AlteracaoTipoCobranca:
                    switch (pCodigo)
                    {
                        case "00": return "Transferência de título de cobrança simples para descontada ou vice-versa";
                        // This is the only "52" in the lookup. Code "52" under any command other
                        // than AlteracaoTipoCobranca gets no meaning from it and falls back.
                        case "52": return "Reembolso de título vendor ou descontado, quando ocorrerem reembolsos de títulos por falta de liquidação. Não há migração de carteira descontada para simples.";
                    }
                    break;
            }
            // Reached for unknown commands, unknown codes within a known family, and null codes.
            // It quotes pComando.Codigo, the command's own code rather than the enum name,
            // together with the reason code. Because no exception is thrown, callers can tell an
            // unmatched pair only by this wording. For example, ConfirmacaoEntrada with code "12"
            // yields this sentence with "12" as the reason code.
            return $"Natureza do recebimento não identificada para o comando \"{pComando.Codigo}\". Código da natureza do recebimento: \"{pCodigo}\".";
        }
    }
}
