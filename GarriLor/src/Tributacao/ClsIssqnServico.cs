/*
 * Provides a fixed catalogue of ISSQN service codes. Each code is wrapped in an object whose
 * description text is looked up from the code when it is read. A static list of instances is built
 * lazily on the first call to Get() and then shared by every later call. Both the lookup by code
 * and the default lookup hand back those same instances. The description is not stored: each read
 * of Descricao or CodigoDescricao runs the switch in GetSitTribDescricao again, and that switch
 * throws for a positive code it has no case for. The list built in Get() and the switch must
 * therefore name the same codes, or lookups and descriptions stop agreeing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GarriLor.Tributacao
{
    /// <summary>
    /// Instances can only be created inside the class, so the objects callers see are the ones held
    /// in the shared list. Equals is not overridden here, so two variables compare equal only when
    /// they refer to the same object. Because Get and Get(int) hand out the same cached instances,
    /// that reference comparison still matches entries with the same code, as long as the cache is
    /// not replaced.
    /// </summary>
    public class ClsIssqnServico
    {
        /// <summary>
        /// Set once by the constructor and not changed anywhere afterwards. It is the only
        /// per-instance state, and each derived property reads from it.
        /// </summary>
        private int _codigo;

        /// <summary>
        /// Shared by all callers and null until the first Get() call fills it. After that it keeps
        /// the same list object, since nothing in this class assigns it again. Get() returns this
        /// object itself rather than a copy, so an Add, Remove or Clear made by any caller through
        /// that reference changes what every later lookup finds.
        /// </summary>
        private static List<ClsIssqnServico> _servicos;

        /// <summary>
        /// Código do serviço na Lista de Serviços prestados no ISSQN.
        /// </summary>
        public int Codigo { get { return _codigo; } }
        /// <summary>
        /// Computed on every read rather than stored, so each access runs the whole switch again.
        /// It yields an empty string for zero or negative codes and throws for a positive code that
        /// has no case. Reading this property, for example in a data binding or a ToString-like
        /// display, can therefore raise an exception rather than show a blank.
        /// </summary>
        public string Descricao { get { return this.GetSitTribDescricao(); } }
        /// <summary>
        /// Joins the number and its text with a spaced hyphen; for example, code 102 gives "102 -
        /// Programação.". Because it reads Descricao, it throws in exactly the cases that property
        /// does. The int becomes text through string concatenation with no padding, so 101 and 4001
        /// come out with different widths, and a sort on this string is textual, not numeric.
        /// </summary>
        public string CodigoDescricao { get { return _codigo + " - " + this.Descricao; } }

        /// <summary>
        /// Private so that no code outside the class can add a new service; the only calls are in
        /// the list initializer inside Get(), which keeps the set of codes closed. The constructor
        /// does no validation: a code without a switch case would be accepted here and would only
        /// fail later, when its description is first read.
        /// </summary>
        private ClsIssqnServico(int pCodigo)
        {
            _codigo = pCodigo;
        }

        /// <summary>
        /// Maps the stored code to its description through a single switch. Codes are grouped in
        /// blocks by hundreds, such as 101–108, 401–423 and 1501–1518, but the blocks have gaps.
        /// Codes such as 301, 714, 715, 1301 and 1707 have no case, and any of them would fall to
        /// the default branch and throw. Several texts repeat under different codes, so a
        /// description cannot serve as a key to find its code back.
        /// </summary>
        private string GetSitTribDescricao()
        {
            // Zero and negative codes return an empty string before the switch is reached, so they
            // never hit the throwing default branch. For example, code 0 would give Descricao ""
            // and CodigoDescricao "0 - ".
            if (_codigo <= 0)
                return "";
            // Each case is a distinct int constant, so the order of the cases does not change the
            // result. Keeping them ascending mirrors the order of the list in Get(), which makes a
            // code present in one place but missing from the other easier to spot.
            switch (_codigo)
            {
                // First block: the cases run from 101 to 108 with no gap, and Get() lists the same
                // eight codes in the same order.
                case 101:
                    return "Análise e desenvolvimento de sistemas.";
                case 102:
                    return "Programação.";
                case 103:
                    return "Processamento de dados e congêneres.";
                case 104:
                    return "Elaboração de programas de computadores, inclusive de jogos eletrônicos.";
                case 105:
                    return "Licenciamento ou cessão de direito de uso de programas de computação.";
                case 106:
                    return "Assessoria e consultoria em informática.";
                case 107:
                    return "Suporte técnico em informática, inclusive instalação, configuração e manutenção de programas de computação e bancos de dados.";
                case 108:
                    return "Planejamento, confecção, manutenção e atualização de páginas eletrônicas.";
                case 201:
                    return "Serviços de pesquisas e desenvolvimento de qualquer natureza.";
                // Numbering jumps from 201 to 302, so there is no case for 202 or 301. Either code
                // would reach the default branch and throw, and Get(int) would reject both because
                // they are not in the list.
                case 302:
                    return "Cessão de direito de uso de marcas e de sinais de propaganda.";
                case 303:
                    return "Exploração de salões de festas, centro de convenções, escritórios virtuais, stands, quadras esportivas, estádios, ginásios, auditórios, casas de espetáculos, parques de diversões, canchas e congêneres, para realização de eventos ou negócios de qualquer natureza.";
                case 304:
                    return "Locação, sublocação, arrendamento, direito de passagem ou permissão de uso, compartilhado ou não, de ferrovia, rodovia, postes, cabos, dutos e condutos de qualquer natureza.";
                case 305:
                    return "Cessão de andaimes, palcos, coberturas e outras estruturas de uso temporário.";
                // Longest unbroken block, 401 through 423. Get() lists the same 23 codes in the
                // same order.
                case 401:
                    return "Medicina e biomedicina.";
                case 402:
                    return "Análises clínicas, patologia, eletricidade médica, radioterapia, quimioterapia, ultra-sonografia, ressonância magnética, radiologia, tomografia e congêneres.";
                case 403:
                    return "Hospitais, clínicas, laboratórios, sanatórios, manicômios, casas de saúde, prontos-socorros, ambulatórios e congêneres.";
                case 404:
                    return "Instrumentação cirúrgica.";
                case 405:
                    return "Acupuntura.";
                case 406:
                    return "Enfermagem, inclusive serviços auxiliares.";
                case 407:
                    return "Serviços farmacêuticos.";
                case 408:
                    return "Terapia ocupacional, fisioterapia e fonoaudiologia.";
                case 409:
                    return "Terapias de qualquer espécie destinadas ao tratamento físico, orgânico e mental";
                case 410:
                    return "Nutrição.";
                case 411:
                    return "Obstetrícia.";
                case 412:
                    return "Odontologia.";
                case 413:
                    return "Ortóptica.";
                case 414:
                    return "Próteses sob encomenda.";
                case 415:
                    return "Psicanálise.";
                case 416:
                    return "Psicologia.";
                case 417:
                    return "Casas de repouso e de recuperação, creches, asilos e congêneres.";
                case 418:
                    return "Inseminação artificial, fertilização in vitro e congêneres.";
                case 419:
                    return "Bancos de sangue, leite, pele, olhos, óvulos, sêmen e congêneres.";
                case 420:
                    return "Coleta de sangue, leite, tecidos, sêmen, órgãos e materiais biológicos de qualquer espécie.";
                case 421:
                    return "Unidade de atendimento, assistência ou tratamento móvel e congêneres.";
                case 422:
                    return "Planos de medicina de grupo ou individual e convênios para prestação de assistência médica, hospitalar, odontológica e congêneres.";
                case 423:
                    return "Outros planos de saúde que se cumpram através de serviços de terceiros contratados, credenciados, cooperados ou apenas pagos pelo operador do plano mediante indicação do beneficiário.";
                case 501:
                    return "Medicina veterinária e zootecnia.";
                case 502:
                    return "Hospitais, clínicas, ambulatórios, prontos-socorros e congêneres, na área veterinária.";
                case 503:
                    return "Laboratórios de análise na área veterinária.";
                // Same text as 418. Likewise, 506 repeats 420 and 507 repeats 421, so a search by
                // description would match more than one code, while a search by code stays
                // unambiguous.
                case 504:
                    return "Inseminação artificial, fertilização in vitro e congêneres.";
                case 505:
                    return "Bancos de sangue e de órgãos e congêneres.";
                case 506:
                    return "Coleta de sangue, leite, tecidos, sêmen, órgãos e materiais biológicos de qualquer espécie.";
                case 507:
                    return "Unidade de atendimento, assistência ou tratamento móvel e congêneres.";
                case 508:
                    return "Guarda, tratamento, amestramento, embelezamento, alojamento e congêneres.";
                case 509:
                    return "Planos de atendimento e assistência médico-veterinária.";
                case 601:
                    return "Barbearia, cabeleireiros, manicuros, pedicuros e congêneres.";
                case 602:
                    return "Esteticistas, tratamento de pele, depilação e congêneres.";
                case 603:
                    return "Banhos, duchas, sauna, massagens e congêneres.";
                case 604:
                    return "Ginástica, dança, esportes, natação, artes marciais e demais atividades físicas.";
                case 605:
                    return "Centros de emagrecimento, spa e congêneres.";
                case 701:
                    return "Engenharia, agronomia, agrimensura, arquitetura, geologia, urbanismo, paisagismo e congêneres.";
                case 702:
                    return "Execução, por administração, empreitada ou subempreitada, de obras de construção civil, hidráulica ou elétrica e de outras obras semelhantes, inclusive sondagem, perfuração de poços, escavação, drenagem e irrigação, terraplanagem, pavimentação, concretagem e a instalação e montagem de produtos, peças e equipamentos (exceto o fornecimento de mercadorias produzidas pelo prestador de serviços fora do local da prestação dos serviços, que fica sujeito ao ICMS).";
                case 703:
                    return "Elaboração de planos diretores, estudos de viabilidade, estudos organizacionais e outros, relacionados com obras e serviços de engenharia; elaboração de anteprojetos, projetos básicos e projetos executivos para trabalhos de engenharia.";
                case 704:
                    return "Demolição.";
                case 705:
                    return "Reparação, conservação e reforma de edifícios, estradas, pontes, portos e congêneres (exceto o fornecimento de mercadorias produzidas pelo prestador dos serviços, fora do local da prestação dos serviços, que fica sujeito ao ICMS).";
                case 706:
                    return "Colocação e instalação de tapetes, carpetes, assoalhos, cortinas, revestimentos de parede, vidros, divisórias, placas de gesso e congêneres, com material fornecido pelo tomador do serviço.";
                case 707:
                    return "Recuperação, raspagem, polimento e lustração de pisos e congêneres.";
                case 708:
                    return "Calafetação.";
                case 709:
                    return "Varrição, coleta, remoção, incineração, tratamento, reciclagem, separação e destinação final de lixo, rejeitos e outros resíduos quaisquer.";
                case 710:
                    return "Limpeza, manutenção e conservação de vias e logradouros públicos, imóveis, chaminés, piscinas, parques, jardins e congêneres.";
                case 711:
                    return "Decoração e jardinagem, inclusive corte e poda de árvores.";
                case 712:
                    return "Controle e tratamento de efluentes de qualquer natureza e de agentes físicos, químicos e biológicos.";
                case 713:
                    return "Dedetização, desinfecção, desinsetização, imunização, higienização, desratização, pulverização e congêneres.";
                // Numbering resumes at 716 after 713, so 714 and 715 have no case here. Get(714)
                // never reaches this switch: it throws earlier because 714 is not in the list
                // either.
                case 716:
                    return "Florestamento, reflorestamento, semeadura, adubação e congêneres.";
                case 717:
                    return "Escoramento, contenção de encostas e serviços congêneres.";
                case 718:
                    return "Limpeza e dragagem de rios, portos, canais, baías, lagos, lagoas, represas, açudes e congêneres.";
                case 719:
                    return "Acompanhamento e fiscalização da execução de obras de engenharia, arquitetura e urbanismo.";
                case 720:
                    return "Aerofotogrametria (inclusive interpretação), cartografia, mapeamento, levantamentos topográficos, batimétricos, geográficos, geodésicos, geológicos, geofísicos e congêneres.";
                case 721:
                    return "Pesquisa, perfuração, cimentação, mergulho, perfilagem, concretação, testemunhagem, pescaria, estimulação e outros serviços relacionados com a exploração e explotação de petróleo, gás natural e de outros recursos minerais.";
                case 722:
                    return "Nucleação e bombardeamento de nuvens e congêneres.";
                case 801:
                    return "Ensino regular pré-escolar, fundamental, médio e superior.";
                case 802:
                    return "Instrução, treinamento, orientação pedagógica e educacional, avaliação de conhecimentos de qualquer natureza.";
                case 901:
                    return "Hospedagem de qualquer natureza em hotéis, apart-service condominiais, flat, apart-hotéis, hotéis residência, residence-service, suite service, hotelaria marítima, motéis, pensões e congêneres; ocupação por temporada com fornecimento de serviço (o valor da alimentação e gorjeta, quando incluído no preço da diária, fica sujeito ao Imposto Sobre Serviços).";
                case 902:
                    return "Agenciamento, organização, promoção, intermediação e execução de programas de turismo, passeios, viagens, excursões, hospedagens e congêneres.";
                case 903:
                    return "Guias de turismo.";
                // From here on, codes have four digits, and the blocks continue past the hundreds
                // used so far. 1001 follows 903 directly, with nothing in between.
                case 1001:
                    return "Agenciamento, corretagem ou intermediação de câmbio, de seguros, de cartões de crédito, de planos de saúde e de planos de previdência privada.";
                case 1002:
                    return "Agenciamento, corretagem ou intermediação de títulos em geral, valores mobiliários e contratos quaisquer.";
                case 1003:
                    return "Agenciamento, corretagem ou intermediação de direitos de propriedade industrial, artística ou literária.";
                case 1004:
                    return "Agenciamento, corretagem ou intermediação de contratos de arrendamento mercantil (leasing), de franquia (franchising) e de faturização (factoring).";
                // This text ends with a rate note, and the same trailing note appears on 1708 and
                // 2101. The note is only part of the returned string: no rate is stored or
                // computed anywhere in this class.
                case 1005:
                    return "Agenciamento, corretagem ou intermediação de bens móveis ou imóveis, não abrangidos em outros itens ou subitens, inclusive aqueles realizados no âmbito de Bolsas de Mercadorias e Futuros, por quaisquer meios. Alíquota de 2%, conforme disposições previstas na Lei distrital nº 3.269 de 30/12/2003 – DODF de 31/12/2003.";
                case 1006:
                    return "Agenciamento marítimo.";
                case 1007:
                    return "Agenciamento de notícias.";
                case 1008:
                    return "Agenciamento de publicidade e propaganda, inclusive o agenciamento de veiculação por quaisquer meios.";
                case 1009:
                    return "Representação de qualquer natureza, inclusive comercial.";
                case 1010:
                    return "Distribuição de bens de terceiros.";
                case 1101:
                    return "Guarda e estacionamento de veículos terrestres automotores, de aeronaves e de embarcações.";
                case 1102:
                    return "Vigilância, segurança ou monitoramento de bens e pessoas.";
                case 1103:
                    return "Escolta, inclusive de veículos e cargas.";
                case 1104:
                    return "Armazenamento, depósito, carga, descarga, arrumação e guarda de bens de qualquer espécie.";
                case 1201:
                    return "Espetáculos teatrais.";
                case 1202:
                    return "Exibições cinematográficas.";
                case 1203:
                    return "Espetáculos circenses.";
                case 1204:
                    return "Programas de auditório.";
                case 1205:
                    return "Parques de diversões, centros de lazer e congêneres.";
                case 1206:
                    return "Boates, taxi-dancing e congêneres.";
                case 1207:
                    return "Shows, ballet, danças, desfiles, bailes, óperas, concertos, recitais, festivais e congêneres.";
                case 1208:
                    return "Feiras, exposições, congressos e congêneres.";
                case 1209:
                    return "Bilhares, boliches e diversões eletrônicas ou não.";
                case 1210:
                    return "Corridas e competições de animais.";
                case 1211:
                    return "Competições esportivas ou de destreza física ou intelectual, com ou sem a participação do espectador.";
                case 1212:
                    return "Execução de música.";
                case 1213:
                    return "Produção, mediante ou sem encomenda prévia, de eventos, espetáculos, entrevistas, shows, ballet, danças, desfiles, bailes, teatros, óperas, concertos, recitais, festivais e congêneres.";
                case 1214:
                    return "Fornecimento de música para ambientes fechados ou não, mediante transmissão por qualquer processo.";
                case 1215:
                    return "Desfiles de blocos carnavalescos ou folclóricos, trios elétricos e congêneres.";
                case 1216:
                    return "Exibição de filmes, entrevistas, musicais, espetáculos, shows, concertos, desfiles, óperas, competições esportivas, de destreza intelectual ou congêneres.";
                case 1217:
                    return "Recreação e animação, inclusive em festas e eventos de qualquer natureza.";
                // This block starts at 1302; 1301 has neither a case nor a list entry.
                case 1302:
                    return "Fonografia ou gravação de sons, inclusive trucagem, dublagem, mixagem e congêneres.";
                case 1303:
                    return "Fotografia e cinematografia, inclusive revelação, ampliação, cópia, reprodução, trucagem e congêneres.";
                case 1304:
                    return "Reprografia, microfilmagem e digitalização.";
                case 1305:
                    return "Composição gráfica, fotocomposição, clicheria, zincografia, litografia, fotolitografia.";
                case 1401:
                    return "Lubrificação, limpeza, lustração, revisão, carga e recarga, conserto, restauração, blindagem, manutenção e conservação de máquinas, veículos, aparelhos, equipamentos, motores, elevadores ou de qualquer objeto (exceto peças e partes empregadas, que ficam sujeitas ao ICMS).";
                case 1402:
                    return "Assistência técnica.";
                case 1403:
                    return "Recondicionamento de motores (exceto peças e partes empregadas, que ficam sujeitas ao ICMS).";
                case 1404:
                    return "Recauchutagem ou regeneração de pneus.";
                case 1405:
                    return "Restauração, recondicionamento, acondicionamento, pintura, beneficiamento, lavagem, secagem, tingimento, galvanoplastia, anodização, corte, recorte, polimento, plastificação e congêneres, de objetos quaisquer.";
                case 1406:
                    return "Instalação e montagem de aparelhos, máquinas e equipamentos, inclusive montagem industrial, prestados ao usuário final, exclusivamente com material por ele fornecido.";
                case 1407:
                    return "Colocação de molduras e congêneres.";
                case 1408:
                    return "Encadernação, gravação e douração de livros, revistas e congêneres.";
                case 1409:
                    return "Alfaiataria e costura, quando o material for fornecido pelo usuário final, exceto aviamento.";
                case 1410:
                    return "Tinturaria e lavanderia.";
                case 1411:
                    return "Tapeçaria e reforma de estofamentos em geral.";
                case 1412:
                    return "Funilaria e lanternagem.";
                case 1413:
                    return "Carpintaria e serralheria.";
                case 1501:
                    return "Administração de fundos quaisquer, de consórcio, de cartão de crédito ou débito e congêneres, de carteira de clientes, de cheques pré-datados e congêneres.";
                case 1502:
                    return "Abertura de contas em geral, inclusive conta-corrente, conta de investimentos e aplicação e caderneta de poupança, no País e no exterior, bem como a manutenção das referidas contas ativas e inativas.";
                case 1503:
                    return "Locação e manutenção de cofres particulares, de terminais eletrônicos, de terminais de atendimento e de bens e equipamentos em geral.";
                case 1504:
                    return "Fornecimento ou emissão de atestados em geral, inclusive atestado de idoneidade, atestado de capacidade financeira e congêneres.";
                case 1505:
                    return "Cadastro, elaboração de ficha cadastral, renovação cadastral e congêneres, inclusão ou exclusão no Cadastro de Emitentes de Cheques sem Fundos – CCF ou em quaisquer outros bancos cadastrais.";
                case 1506:
                    return "Emissão, reemissão e fornecimento de avisos, comprovantes e documentos em geral; abono de firmas; coleta e entrega de documentos, bens e valores; comunicação com outra agência ou com a administração central; licenciamento eletrônico de veículos; transferência de veículos; agenciamento fiduciário ou depositário; devolução de bens em custódia.";
                case 1507:
                    return "Acesso, movimentação, atendimento e consulta a contas em geral, por qualquer meio ou processo, inclusive por telefone, fac-símile, internet e telex, acesso a terminais de atendimento, inclusive vinte e quatro horas; acesso a outro banco e a rede compartilhada; fornecimento de saldo, extrato e demais informações relativas a contas em geral, por qualquer meio ou processo.";
                case 1508:
                    return "Emissão, reemissão, alteração, cessão, substituição, cancelamento e registro de contrato de crédito; estudo, análise e avaliação de operações de crédito; emissão, concessão, alteração ou contratação de aval, fiança, anuência e congêneres; serviços relativos a abertura de crédito, para quaisquer fins.";
                case 1509:
                    return "Arrendamento mercantil (leasing) de quaisquer bens, inclusive cessão de direitos e obrigações, substituição de garantia, alteração, cancelamento e registro de contrato, e demais serviços relacionados ao arrendamento mercantil (leasing).";
                case 1510:
                    return "Serviços relacionados a cobranças, recebimentos ou pagamentos em geral, de títulos quaisquer, de contas ou carnês, de câmbio, de tributos e por conta de terceiros, inclusive os efetuados por meio eletrônico, automático ou por máquinas de atendimento; fornecimento de posiç ão de cobrança, recebimento ou pagamento; emissão de carnês, fichas de compensação, impressos e documentos em geral.";
                case 1511:
                    return "Devolução de títulos, protesto de títulos, sustação de protesto, manutenção de títulos, reapresentação de títulos, e demais serviços a eles relacionados.";
                case 1512:
                    return "Custódia em geral, inclusive de títulos e valores mobiliários.";
                case 1513:
                    return "Serviços relacionados a operações de câmbio em geral, edição, alteração, prorrogação, cancelamento e baixa de contrato de câmbio; emissão de registro de exportação ou de crédito; cobrança ou depósito no exterior; emissão, fornecimento e cancelamento de cheques de viagem; fornecimento, transferência, cancelamento e demais serviços relativos a carta de crédito de importação, exportação e garantias recebidas; envio e recebimento de mensagens em geral relacionadas a operações de câmbio.";
                case 1514:
                    return "Fornecimento, emissão, reemissão, renovação e manutenção de cartão magnético, cartão de crédito, cartão de débito, cartão salário e congêneres.";
                case 1515:
                    return "Compensação de cheques e títulos quaisquer; serviços relacionados a depósito, inclusive depósito identificado, a saque de contas quaisquer, por qualquer meio ou processo, inclusive em terminais eletrônicos e de atendimento.";
                case 1516:
                    return "Emissão, reemissão, liquidação, alteração, cancelamento e baixa de ordens de pagamento, ordens de crédito e similares, por qualquer meio ou processo; serviços relacionados à transferência de valores, dados, fundos, pagamentos e similares, inclusive entre contas em geral.";
                case 1517:
                    return "Emissão, fornecimento, devolução, sustação, cancelamento e oposição de cheques quaisquer, avulso ou por talão.";
                case 1518:
                    return "Serviços relacionados a crédito imobiliário, avaliação e vistoria de imóvel ou obra, análise técnica e jurídica, emissão, reemissão, alteração, transferência e renegociação de contrato, emissão e reemissão do termo de quitação e demais serviços relacionados a crédito imobiliário.";
                // From here on, most blocks hold a single code ending in 01: 1601, 1801, 1901,
                // 2101, 2201 and each block from 2301 to 4001. The exceptions are 1701–1724,
                // 2001–2003 and 2501–2504, which hold several codes.
                case 1601:
                    return "Serviços de transporte de natureza municipal.";
                case 1701:
                    return "Assessoria ou consultoria de qualquer natureza, não contida em outros itens desta lista; análise, exame, pesquisa, coleta, compilação e fornecimento de dados e informações de qualquer natureza, inclusive cadastro e similares.";
                case 1702:
                    return "Datilografia, digitação, estenografia, expediente, secretaria em geral, resposta audível, redação, edição, interpretação, revisão, tradução, apoio e infra-estrutura administrativa e congêneres.";
                case 1703:
                    return "Planejamento, coordenação, programação ou organização técnica, financeira ou administrativa.";
                case 1704:
                    return "Recrutamento, agenciamento, seleção e colocação de mão-de-obra.";
                case 1705:
                    return "Fornecimento de mão-de-obra, mesmo em caráter temporário, inclusive de empregados ou trabalhadores, avulsos ou temporários, contratados pelo prestador de serviço.";
                case 1706:
                    return "Propaganda e publicidade, inclusive promoção de vendas, planejamento de campanhas ou sistemas de publicidade, elaboração de desenhos, textos e demais materiais publicitários.";
                // 1707 is absent between 1706 and 1708, so that code would throw here and is
                // rejected by Get(int) with its own exception.
                case 1708:
                    return "Franquia (franchising). Alíquota de 2%, conforme disposições previstas na Lei distrital nº 3.269 de 30/12/2003 – DODF de 31/12/2003.";
                case 1709:
                    return "Perícias, laudos, exames técnicos e análises técnicas.";
                case 1710:
                    return "Planejamento, organização e administração de feiras, exposições, congressos e congêneres.";
                case 1711:
                    return "Organização de festas e recepções; bufê (exceto o fornecimento de alimentação e bebidas, que fica sujeito ao ICMS).";
                case 1712:
                    return "Administração em geral, inclusive de bens e negócios de terceiros.";
                case 1713:
                    return "Leilão e congêneres.";
                case 1714:
                    return "Advocacia.";
                case 1715:
                    return "Arbitragem de qualquer espécie, inclusive jurídica.";
                case 1716:
                    return "Auditoria.";
                case 1717:
                    return "Análise de Organização e Métodos.";
                case 1718:
                    return "Atuária e cálculos técnicos de qualquer natureza.";
                case 1719:
                    return "Contabilidade, inclusive serviços técnicos e auxiliares.";
                case 1720:
                    return "Consultoria e assessoria econômica ou financeira.";
                case 1721:
                    return "Estatística.";
                case 1722:
                    return "Cobrança em geral.";
                case 1723:
                    return "Assessoria, análise, avaliação, atendimento, consulta, cadastro, seleção, gerenciamento de informaçõ es, administração de contas a receber ou a pagar e em geral, relacionados a operações de faturização (factoring).";
                case 1724:
                    return "Apresentação de palestras, conferências, seminários e congêneres.";
                case 1801:
                    return "Serviços de regulação de sinistros vinculados a contratos de seguros; inspeção e avaliação de riscos para cobertura de contratos de seguros; prevenção e gerência de riscos seguráveis e congêneres.";
                case 1901:
                    return "Serviços de distribuição e venda de bilhetes e demais produtos de loteria, bingos, cartões, pules ou cupons de apostas, sorteios, prêmios, inclusive os decorrentes de títulos de capitalização e congêneres.";
                case 2001:
                    return "Serviços portuários, ferroportuários, utilização de porto, movimentação de passageiros, reboque de embarcações, rebocador escoteiro, atracação, desatracação, serviços de praticagem, capatazia, armazenagem de qualquer natureza, serviços acessórios, movimentação de mercadorias, serviços de apoio marítimo, de movimentação ao largo, serviços de armadores, estiva, conferência, logística e congêneres.";
                case 2002:
                    return "Serviços aeroportuários, utilização de aeroporto, movimentação de passageiros, armazenagem de qualquer natureza, capatazia, movimentação de aeronaves, serviços de apoio aeroportuários, serviços acessórios, movimentação de mercadorias, logística e congêneres.";
                case 2003:
                    return "Serviços de terminais rodoviários, ferroviários, metroviários, movimentação de passageiros, mercadorias, inclusive     suas operações, logística e congêneres.";
                case 2101:
                    return "Serviços de registros públicos, cartorários e notariais. Alíquota de 2%, conforme disposições previstas na Lei distrital nº 3.269 de 30/12/2003 – DODF de 31/12/2003.";
                case 2201:
                    return "Serviços de exploração de rodovia mediante cobrança de preço ou pedágio dos usuários, envolvendo execução de serviços de conservação, manutenção, melhoramentos para adequação de capacidade e segurança de trânsito, operação, monitoração, assistência aos usuá rios e outros serviços definidos em contratos, atos de concessão ou de permissão ou em      normas oficiais.";
                case 2301:
                    return "Serviços de programação e comunicação visual, desenho industrial e congêneres.";
                case 2401:
                    return "Serviços de chaveiros, confecção de carimbos, placas, sinalização visual, banners, adesivos e congêneres.";
                case 2501:
                    return "Funerais, inclusive fornecimento de caixão, urna ou esquifes; aluguel de capela; transporte do corpo cadavérico; fornecimento de flores, coroas e outros paramentos; desembaraço de certidão de óbito; fornecimento de véu, essa e outros adornos; embalsamento, embelezamento, conservação ou restauração de cadáveres.";
                case 2502:
                    return "Cremação de corpos e partes de corpos cadavéricos.";
                case 2503:
                    return "Planos ou convênio funerários.";
                case 2504:
                    return "Manutenção e conservação de jazigos e cemitérios.";
                case 2601:
                    return "Serviços de coleta, remessa ou entrega de correspondências, documentos, objetos, bens ou valores, inclusive pelos correios e suas agências franqueadas; courrier e congêneres.";
                case 2701:
                    return "Serviços de assistência social.";
                case 2801:
                    return "Serviços de avaliação de bens e serviços de qualquer natureza.";
                case 2901:
                    return "Serviços de biblioteconomia.";
                case 3001:
                    return "Serviços de biologia, biotecnologia e química.";
                case 3101:
                    return "Serviços técnicos em edificações, eletrônica, eletrotécnica, mecânica, telecomunicações e congê neres.";
                case 3201:
                    return "Serviços de desenhos técnicos.";
                case 3301:
                    return "Serviços de desembaraço aduaneiro, comissários, despachantes e congêneres.";
                case 3401:
                    return "Serviços de investigações particulares, detetives e congêneres.";
                case 3501:
                    return "Serviços de reportagem, assessoria de imprensa, jornalismo e relações públicas.";
                case 3601:
                    return "Serviços de meteorologia.";
                case 3701:
                    return "Serviços de artistas, atletas, modelos e manequins.";
                case 3801:
                    return "Serviços de museologia.";
                case 3901:
                    return "Serviços de ourivesaria e lapidação (quando o material for fornecido pelo tomador do serviço).";
                case 4001:
                    return "Obras de arte sob encomenda.";
                // Only a positive code without a case lands here. Every code Get() builds has a
                // case above, so this branch is reached only if the list gains a code the switch
                // lacks, or if a future constructor call passes such a code.
                default:
                    // Throws the base Exception type, so a caller that wants to handle it must
                    // catch Exception itself. The message puts the offending code on a second line
                    // after a newline; for example, code 714 would produce "Código: 714" on that
                    // line.
                    throw new Exception("Código do serviço de ISSQN não encontrado.\nCódigo: " + _codigo);
            }
        }

        /// <summary>
        /// Returns the whole catalogue, building it on the first call and returning the same list
        /// object on every later call. Entries appear in ascending code order, and
        /// GetServicoDefault relies on that order when it takes the first element.
        /// </summary>
        public static List<ClsIssqnServico> Get()
        {
            // This null check is the only guard around construction. Once the field is set, the
            // stored list and the identity of its instances stay the same for all later calls.
            if (_servicos == null)
            {
                // Each code here needs a matching case in GetSitTribDescricao, or reading
                // Descricao for it throws. No code appears twice, so the first match that Find
                // returns in Get(int) is the only match. The first element, 101, is the one
                // GetServicoDefault yields.
                _servicos = new List<ClsIssqnServico>()
                {
                    new ClsIssqnServico(101), new ClsIssqnServico(102), new ClsIssqnServico(103), new ClsIssqnServico(104), new ClsIssqnServico(105), new ClsIssqnServico(106), new ClsIssqnServico(107), new ClsIssqnServico(108), new ClsIssqnServico(201), new ClsIssqnServico(302), new ClsIssqnServico(303), new ClsIssqnServico(304), new ClsIssqnServico(305), new ClsIssqnServico(401), new ClsIssqnServico(402), new ClsIssqnServico(403), new ClsIssqnServico(404), new ClsIssqnServico(405), new ClsIssqnServico(406), new ClsIssqnServico(407), new ClsIssqnServico(408), new ClsIssqnServico(409), new ClsIssqnServico(410), new ClsIssqnServico(411), new ClsIssqnServico(412), new ClsIssqnServico(413), new ClsIssqnServico(414), new ClsIssqnServico(415), new ClsIssqnServico(416), new ClsIssqnServico(417), new ClsIssqnServico(418), new ClsIssqnServico(419), new ClsIssqnServico(420), new ClsIssqnServico(421), new ClsIssqnServico(422), new ClsIssqnServico(423), new ClsIssqnServico(501), new ClsIssqnServico(502), new ClsIssqnServico(503), new ClsIssqnServico(504), new ClsIssqnServico(505), new ClsIssqnServico(506), new ClsIssqnServico(507), new ClsIssqnServico(508), new ClsIssqnServico(509), new ClsIssqnServico(601), new ClsIssqnServico(602), new ClsIssqnServico(603), new ClsIssqnServico(604), new ClsIssqnServico(605), new ClsIssqnServico(701), new ClsIssqnServico(702), new ClsIssqnServico(703), new ClsIssqnServico(704), new ClsIssqnServico(705), new ClsIssqnServico(706), new ClsIssqnServico(707), new ClsIssqnServico(708), new ClsIssqnServico(709), new ClsIssqnServico(710), new ClsIssqnServico(711), new ClsIssqnServico(712), new ClsIssqnServico(713), new ClsIssqnServico(716), new ClsIssqnServico(717), new ClsIssqnServico(718), new ClsIssqnServico(719), new ClsIssqnServico(720), new ClsIssqnServico(721), new ClsIssqnServico(722), new ClsIssqnServico(801), new ClsIssqnServico(802), new ClsIssqnServico(901), new ClsIssqnServico(902), new ClsIssqnServico(903), new ClsIssqnServico(1001), new ClsIssqnServico(1002), new ClsIssqnServico(1003), new ClsIssqnServico(1004), new ClsIssqnServico(1005), new ClsIssqnServico(1006), new ClsIssqnServico(1007), new ClsIssqnServico(1008), new ClsIssqnServico(1009), new ClsIssqnServico(1010), new ClsIssqnServico(1101), new ClsIssqnServico(1102), new ClsIssqnServico(1103), new ClsIssqnServico(1104), new ClsIssqnServico(1201), new ClsIssqnServico(1202), new ClsIssqnServico(1203), new ClsIssqnServico(1204), new ClsIssqnServico(1205), new ClsIssqnServico(1206), new ClsIssqnServico(1207), new ClsIssqnServico(1208), new ClsIssqnServico(1209), new ClsIssqnServico(1210), new ClsIssqnServico(1211), new ClsIssqnServico(1212), new ClsIssqnServico(1213), new ClsIssqnServico(1214), new ClsIssqnServico(1215), new ClsIssqnServico(1216), new ClsIssqnServico(1217), new ClsIssqnServico(1302), new ClsIssqnServico(1303), new ClsIssqnServico(1304), new ClsIssqnServico(1305), new ClsIssqnServico(1401), new ClsIssqnServico(1402), new ClsIssqnServico(1403), new ClsIssqnServico(1404), new ClsIssqnServico(1405), new ClsIssqnServico(1406), new ClsIssqnServico(1407), new ClsIssqnServico(1408), new ClsIssqnServico(1409), new ClsIssqnServico(1410), new ClsIssqnServico(1411), new ClsIssqnServico(1412), new ClsIssqnServico(1413), new ClsIssqnServico(1501), new ClsIssqnServico(1502), new ClsIssqnServico(1503), new ClsIssqnServico(1504), new ClsIssqnServico(1505), new ClsIssqnServico(1506), new ClsIssqnServico(1507), new ClsIssqnServico(1508), new ClsIssqnServico(1509), new ClsIssqnServico(1510), new ClsIssqnServico(1511), new ClsIssqnServico(1512), new ClsIssqnServico(1513), new ClsIssqnServico(1514), new ClsIssqnServico(1515), new ClsIssqnServico(1516), new ClsIssqnServico(1517), new ClsIssqnServico(1518), new ClsIssqnServico(1601), new ClsIssqnServico(1701), new ClsIssqnServico(1702), new ClsIssqnServico(1703), new ClsIssqnServico(1704), new ClsIssqnServico(1705), new ClsIssqnServico(1706), new ClsIssqnServico(1708), new ClsIssqnServico(1709), new ClsIssqnServico(1710), new ClsIssqnServico(1711), new ClsIssqnServico(1712), new ClsIssqnServico(1713), new ClsIssqnServico(1714), new ClsIssqnServico(1715), new ClsIssqnServico(1716), new ClsIssqnServico(1717), new ClsIssqnServico(1718), new ClsIssqnServico(1719), new ClsIssqnServico(1720), new ClsIssqnServico(1721), new ClsIssqnServico(1722), new ClsIssqnServico(1723), new ClsIssqnServico(1724), new ClsIssqnServico(1801), new ClsIssqnServico(1901), new ClsIssqnServico(2001), new ClsIssqnServico(2002), new ClsIssqnServico(2003), new ClsIssqnServico(2101), new ClsIssqnServico(2201), new ClsIssqnServico(2301), new ClsIssqnServico(2401), new ClsIssqnServico(2501), new ClsIssqnServico(2502), new ClsIssqnServico(2503), new ClsIssqnServico(2504), new ClsIssqnServico(2601), new ClsIssqnServico(2701), new ClsIssqnServico(2801), new ClsIssqnServico(2901), new ClsIssqnServico(3001), new ClsIssqnServico(3101), new ClsIssqnServico(3201), new ClsIssqnServico(3301), new ClsIssqnServico(3401), new ClsIssqnServico(3501), new ClsIssqnServico(3601), new ClsIssqnServico(3701), new ClsIssqnServico(3801), new ClsIssqnServico(3901), new ClsIssqnServico(4001)
                };
            }
            // Hands back the cached reference itself; callers share and can modify this single
            // list.
            return _servicos;
        }

        /// <summary>
        /// Looks up one entry by its number through a linear search of the shared list, so it
        /// returns the same object every time for the same code. For example, Get(412) returns the
        /// entry whose Descricao is "Odontologia.". Codes outside the list, including 0, negative
        /// numbers and gap values such as 714, throw instead of returning null.
        /// </summary>
        public static ClsIssqnServico Get(int pCodigo)
        {
            // Calling Get() here also triggers the lazy build, so this overload works even if the
            // parameterless one was never called. List.Find returns null when no element matches,
            // and the check below depends on that.
            ClsIssqnServico servico = Get().Find(se => se.Codigo == pCodigo);
            // Every element in the list is created with new, so a null here can only mean that no
            // element matched.
            if (servico != null)
                return servico;
            // Also the base Exception type, but with a fixed message that does not include the
            // requested code, unlike the message thrown from the switch.
            throw new Exception("Nenhum serviço encontrado com o código informado.");
        }

        /// <summary>
        /// Supplies the entry used as a starting value: the first element of the shared list, which
        /// is code 101 while the list keeps the order it is built in.
        /// </summary>
        public static ClsIssqnServico GetServicoDefault()
        {
            // LINQ's FirstOrDefault returns null on an empty list instead of throwing, which lets
            // the next lines report the empty case with their own message.
            ClsIssqnServico servico = Get().FirstOrDefault();
            // Get() always fills the list with entries, so null here means only that the shared
            // list was emptied through the reference Get() returns.
            if (servico != null)
                return servico;
            throw new Exception("Nenhum serviço carregado.");
        }
    }
}
