/*
 * Turns the numeric reason code of an occurrence into a member of MotivosOcorrenciaCaixa and
 * exposes that member's readable text. The constructor passes the raw code string to the ClsMotivo
 * base and rejects codes that do not parse as an integer. It then scans the enum for a member with
 * the same number and stores it. Each read of Descricao takes that stored member and resolves its
 * DescriptionAttribute text by reflection through ObterDescricao. The occurrence object given to
 * the constructor is kept in a field next to the reason.
 */
using System;
using System.ComponentModel;

namespace QualaRio.Boleto.Motivo
{
    public class ClsMotivoCaixa: ClsMotivo

    {
        #region Propriedades


        /// <summary>
        /// Occurrence this reason was created for, as passed to the constructor.
        /// </summary>
        Ocorrencia.Caixa.ClsOcorrenciaCaixa _ocorrenciaCaixa;
        /// <summary>
        /// Set by the constructor only when the parsed code equals a member's number. Otherwise it
        /// stays at the enum default 0, which no member defines, so Descricao then yields null.
        /// </summary>
        MotivosOcorrenciaCaixa _motivo;

        /// <summary>
        /// Each member's number is the reason code it stands for, and its Description is the text
        /// Descricao returns. The numbering has gaps: 0, 22, 24, 25, 41, 56 to 59, 71, 82 and 98
        /// have no member. A code such as "22" passes the parse check but selects nothing.
        /// </summary>
        public enum MotivosOcorrenciaCaixa
        {
            [Description("Remessa sem registro tipo 0")]
            Remessa_Sem_Registro_Tipo_0 = 1,
            [Description("Identificação inválida da Empresa na CAIXA")]
            Identificacao_Invalida_Da_Empresa_Na_Caixa = 2,
            [Description("Número Inválido da Remessa")]
            Numero_Invalido_Da_Remessa = 3,
            [Description("Beneficiário não pertence a Cobrança Eletrônica")]
            Beneficiario_Nao_Pertence_A_Cobrança_Eletronica = 4,
            [Description("Código da Remessa Inválido")]
            Codigo_Da_Remessa_Invalido = 5,
            [Description("Literal da Remessa Inválido")]
            Literal_Da_Remessa_Invalido = 6,
            [Description("Código de Serviço Inválido")]
            Codigo_De_Servico_Invalido = 7,
            [Description("Literal de Serviço Inválido")]
            Literal_De_Servico_Invalido = 8,
            [Description("Código do Banco Inválido")]
            Codigo_Do_Banco_Invalido = 9,
            [Description("Nome do Banco Inválido")]
            Nome_Do_Banco_Invalido = 10,
            [Description("Data de gravação Inválida")]
            Data_De_Gravacao_Invalida = 11,
            [Description("Número de Remessa já Processada")]
            Numero_De_Remessa_Ja_Processada = 12,
            [Description("Tipo de registro esperado Inválido")]
            Tipo_De_Registro_Esperado_Invalido = 13,
            [Description("Tipo de Ocorrência Inválido")]
            Tipo_De_Ocorrencia_Invalido = 14,
            [Description("Literal Remessa Inválida para fase de Testes")]
            Literal_Remessa_Invalida_Para_Fase_De_Testes = 15,
            [Description("Identificação da empresa no Registro tipo 0 difere da identificação no Registro Tipo 1")]
            Identificacao_Da_Empresa_No_Registro_Tipo_0_Difere_Da_Identificacao_No_Registro_Tipo_1 = 16,
            [Description("Identificação na CAIXA inválida (Nosso Número)")]
            Identificacao_Na_Caixa_Invalida_Nosso_Numero = 17,
            [Description("Código da Carteira inválido")]
            Codigo_Da_Carteira_Invalido = 18,
            [Description("Número seqüencial do Registro Inválido")]
            Numero_Sequencial_Do_Registro_Invalido = 19,
            [Description("Tipo de Inscrição da empresa Inválido")]
            Tipo_De_Inscricao_Da_Empresa_Invalido = 20,
            [Description("Número de Inscrição da empresa Inválido")]
            Numero_De_Inscricao_Da_Empresa_Invalido = 21,
            [Description("Taxa de Comissão de Permanência Inválida")]
            Taxa_De_Comissao_De_Permanencia_Invalida = 23,
            [Description("Data de vencimento inválida")]
            Data_De_Vencimento_Invalida = 26,
            [Description("Valor do título inválido")]
            Valor_Do_Titulo_Invalido = 27,
            [Description("Espécie de título Inválida")]
            Especie_De_Titulo_Invalida = 28,
            [Description("Código de Aceite Inválido")]
            Codigo_De_Aceite_Invalido = 29,
            [Description("Data de emissão do título inválida")]
            Data_De_Emissao_Do_Titulo_Invalida = 30,
            [Description("Instrução de Cobrança 1 Inválida")]
            Instrucao_De_Cobranca_1_Invalida = 31,
            [Description("Instrução de Cobrança 2 Inválida")]
            Instrucao_De_Cobranca_2_Invalida = 32,
            [Description("Instrução de Cobrança 3 Inválida")]
            Instrucao_De_Cobranca_3_Invalida = 33,
            [Description("Valor de Juros Inválido")]
            Valor_De_Juros_Invalido = 34,
            [Description("Data do Desconto Inválida")]
            Data_Do_Desconto_Invalida = 35,
            [Description("Valor do Desconto Inválido")]
            Valor_Do_Desconto_Invalido = 36,
            [Description("Valor do IOF Inválido")]
            Valor_Do_Iof_Invalido = 37,
            [Description("Valor do Abatimento Inválido")]
            Valor_Do_Abatimento_Invalido = 38,
            [Description("Tipo de Inscrição do Pagador Inválido")]
            Tipo_De_Inscricao_Do_Pagador_Invalido = 39,
            [Description("Número de Inscrição do Pagador Inválido")]
            Numero_De_Inscricao_Do_Pagador_Invalido = 40,
            [Description("Nome do Pagador obrigatório")]
            Nome_Do_Pagador_Obrigatorio = 42,
            [Description("Endereço do Pagador obrigatório")]
            Endereco_Do_Pagador_Obrigatorio = 43,
            [Description("CEP do Pagador Inválido")]
            Cep_Do_Pagador_Invalido = 44,
            [Description("Cidade do Pagador obrigatório")]
            Cidade_Do_Pagador_Obrigatorio = 45,
            [Description("Estado do Pagador obrigatório")]
            Estado_Do_Pagador_Obrigatorio = 46,
            [Description("Data da multa inválida")]
            Data_Da_Multa_Invalida = 47,
            [Description("Valor da multa inválido")]
            Valor_Da_Multa_Invalido = 48,
            [Description("Prazo de protesto/devolução inválido")]
            Prazo_De_Protesto_Devolucao_Invalido = 49,
            [Description("Prazo do protesto inválido")]
            Prazo_Do_Protesto_Invalido = 50,
            [Description("Prazo de devolução inválido")]
            Prazo_De_Devolucao_Invalido = 51,
            [Description("Moeda inválida")]
            Moeda_Invalida = 52,
            [Description("“USO DA EMPRESA” obrigatório")]
            Uso_Da_Empresa_Obrigatorio = 53,
            [Description("Remessa sem registro tipo 9")]
            Remessa_Sem_Registro_Tipo_9 = 54,
            [Description("Solicitacao nao permitida para titulo incluido somente para protesto")]
            Solicitacao_Nao_Permitida_Para_Titulo_Incluido_Somente_Para_Protesto = 55,
            [Description("Identificação da emissão do boleto inválida")]
            Identificacao_Da_Emissao_Do_Boleto_Invalida = 60,
            [Description("Tipo de entrega inválido")]
            Tipo_De_Entrega_Invalido = 61,
            [Description("Modalidade do título inválida")]
            Modalidade_Do_Titulo_Invalida = 62,
            [Description("Forma de entrega de bloq.inválida para emis. banco")]
            Forma_De_Entrega_De_Bloq_Invalida_Para_Emis_Banco = 63,
            [Description("Forma de entrega de bloq.inválida para emis.beneficiário")]
            Forma_De_Entrega_De_Bloq_Invalida_Para_Emis_Beneficiario = 64,
            [Description("Forma de emissao de boleto inválida")]
            Forma_De_Emissao_De_Boleto_Invalida = 65,
            [Description("E-mail inválido")]
            E_Mail_Invalido = 66,
            [Description("Número do DDD do celular do sacado inválido")]
            Numero_Do_Ddd_Do_Celular_Do_Sacado_Invalido = 67,
            [Description("Número do celular do sacado inválido")]
            Numero_Do_Celular_Do_Sacado_Invalido = 68,
            [Description("Tipo de mensagem de envio SMS inválido")]
            Tipo_De_Mensagem_De_Envio_Sms_Invalido = 69,
            [Description("Envio de sms do beneficiário inválido")]
            Envio_De_Sms_Do_Beneficiario_Invalido = 70,
            [Description("Movimento sem título correspondente")]
            Movimento_Sem_Titulo_Correspondente = 72,
            [Description("Movimento inválido para título descontado")]
            Movimento_Invalido_Para_Titulo_Descontado = 73,
            [Description("Movimento inválido para título enviado")]
            Movimento_Invalido_Para_Titulo_Enviado = 74,
            [Description("Movimento inválido para título baixado")]
            Movimento_Invalido_Para_Titulo_Baixado = 75,
            [Description("Movimento inválido para título em garantia de crédito")]
            Movimento_Invalido_Para_Titulo_Em_Garantia_De_Credito = 76,
            [Description("Processo de protesto em andamento")]
            Processo_De_Protesto_Em_Andamento = 77,
            [Description("Processo de devolução em andamento")]
            Processo_De_Devolucao_Em_Andamento = 78,
            [Description("Título com endereço do pagador inconsistente")]
            Titulo_Com_Endereco_Do_Pagador_Inconsistente = 79,
            [Description("Valor do abatimento maior que o valor total de rateio")]
            Valor_Do_Abatimento_Maior_Que_O_Valor_Total_De_Rateio = 80,
            [Description("Bairro do pagador obrigatório")]
            Bairro_Do_Pagador_Obrigatorio = 81,
            [Description("Número do Documento de Cobrança (Seu Número) inválido")]
            Numero_Do_Documento_De_Cobranca_Seu_Numero_Invalido = 83,
            [Description("Identificação do tipo de pagamento inválida")]
            Identificacao_Do_Tipo_De_Pagamento_Invalida = 84,
            [Description("Quantidade de pagamentos possíveis inválida")]
            Quantidade_De_Pagamentos_Possiveis_Invalida = 85,
            [Description("Tipo de valor máximo inválido")]
            Tipo_De_Valor_Maximo_Invalido = 86,
            [Description("Valor máximo inválido")]
            Valor_Maximo_Invalido = 87,
            [Description("Percentual máximo inválido")]
            Percentual_Maximo_Invalido = 88,
            [Description("Tipo de valor mínimo inválido")]
            Tipo_De_Valor_Minimo_Invalido = 89,
            [Description("Valor mínimo inválido")]
            Valor_Minimo_Invalido = 90,
            [Description("Percentual mínimo inválido")]
            Percentual_Minimo_Invalido = 91,
            [Description("Tipos de valor máximo e mínimo divergentes")]
            Tipos_De_Valor_Maximo_E_Minimo_Divergentes = 92,
            [Description("Título autorizado para pagamentos parciais não pode ser alterado")]
            Titulo_Autorizado_Para_Pagamentos_Parciais_Nao_Pode_Ser_Alterado = 93,
            [Description("Quantidade de pagamentos possíveis menor que a quantidade de pagamentos realizados")]
            Quantidade_De_Pagamentos_Possiveis_Menor_Que_A_Quantidade_De_Pagamentos_Realizados = 94,
            [Description("Autorização de pagamento parcial inválida")]
            Autorizacao_De_Pagamento_Parcial_Invalida = 95,
            [Description("Código de juros inválido")]
            codigo_De_Juros_Invalido = 96,
            [Description("Código de desconto inválido")]
            codigo_De_Desconto_Invalido = 97,
            /// <summary>
            /// Only a code that parses to 99 selects this member. The constructor does not map
            /// unknown codes here; they leave the default 0 instead.
            /// </summary>
            [Description("")]
            Outros = 99,
        }
        /// <summary>
        /// Computed on every read, with no caching, by looking up the stored member's attribute.
        /// For example, a code of "12" gives "Número de Remessa já Processada".
        /// </summary>
        public override string Descricao
        {
            get
            {
                return ObterDescricao(_motivo);
            }
        }
        #endregion

        #region "Construtor"

        /// <summary>
        /// pCodigo reaches the base constructor before the parse check below runs, so the base
        /// always sees the raw string, even one that is then rejected.
        /// </summary>
        public ClsMotivoCaixa(string pCodigo, Ocorrencia.Caixa.ClsOcorrenciaCaixa pOcorrenciaCaixa) : base(pCodigo)
        {
            _ocorrenciaCaixa = pOcorrenciaCaixa;

            // Int32.TryParse accepts leading zeros, surrounding whitespace and a sign. So "03"
            // becomes 3 and selects Numero_Invalido_Da_Remessa, while "-5" parses but matches no
            // member. Null, empty or non-numeric text fails the parse and throws a plain
            // Exception, so no instance is created.
            int valor = 0;
            if(!Int32.TryParse(pCodigo, out valor))
                throw new Exception("Código de motivo da ocorrência inválido.");   

            // Linear scan over every member, comparing numbers. Member numbers are distinct, so at
            // most one can match, and the break ends the loop at that match. With no match,
            // _motivo keeps its default and no error is raised.
            Array values = Enum.GetValues(typeof(MotivosOcorrenciaCaixa));
            foreach (MotivosOcorrenciaCaixa val in values)
                 if((int)val == valor)
                {
                    _motivo = val;
                    break;
                }
                
        }

        #endregion

        #region "Metodos"

        /// <summary>
        /// Reads the DescriptionAttribute of the given enum value through reflection. It returns
        /// null for a value that names no member, the member's name when it has no attribute, and
        /// otherwise the attribute text.
        /// </summary>
        private string ObterDescricao(Enum pValor)
        {
            // ToString yields the member name for a defined value, which GetField finds. For an
            // undefined value such as 0 it yields digits ("0"), which name no field, so the lookup
            // returns null and the method stops there.
            var informacoesEnum = pValor.GetType().GetField(pValor.ToString());
            if (informacoesEnum is null)
                return null;

            // The false argument limits the search to attributes declared directly on the field.
            // Every member of MotivosOcorrenciaCaixa carries exactly one Description, so its array
            // has one entry.
            var descricoes = (DescriptionAttribute[])informacoesEnum.GetCustomAttributes(typeof(DescriptionAttribute), false);
            // With an attribute present, its Description text is returned; only if that text is
            // null does the literal "Nulo" come back. The member name is used only for enum fields
            // that carry no Description at all.
            return descricoes.Length == 0 ? pValor.ToString() : descricoes[0].Description ?? "Nulo";
        }



        #endregion
    }
}
