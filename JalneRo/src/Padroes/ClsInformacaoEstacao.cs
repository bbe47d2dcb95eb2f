/*
 * Collects a snapshot of this workstation and its installation: OS name and architecture,
 * PostgreSQL server version, fiscal device settings, configured integrations, and features that
 * show use in the database. Get is the only way to build an instance. It queries the server
 * version, reads WMI with an Environment fallback, reads ClsConfig and several configuration
 * singletons, and runs usage checks on the supplied connection. ToJson then turns the snapshot
 * into a dictionary with camelCase keys, writing nullable enums as their names or null.
 */
using LinkConfig;
using Npgsql;
using QualaRio.Banco;
using QualaRio.Configuracoes;
using QualaRio.Padroes.BDPostgreSQL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Delivery;
using JalneRo.Comercial.OS;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.ConfigPix;
using JalneRo.Cadastros.Cliente;
using JalneRo.GarnoRio;
using JalneRo.Estoque.Entrada.AppBalanco;
using System.Data.Common;

namespace JalneRo.Padroes
{

    public class ClsInformacaoEstacao
    {
        /// <summary>
        /// Get is the only caller of the private constructor and always passes 0. ToJson leaves
        /// this out, and also CloudHabilitado and DashboardHabilitada.
        /// </summary>
        public int Id { get; private set; }
        /// <summary>
        /// Filled from ClsConfig.ModoHom, the same flag that forces ModeloECF to null in Get.
        /// </summary>
        public bool LinkProPaf { get; private set; }

        public string VersaoSistemaLink { get; private set; }
        public string VersaoSistemaOperacional { get; private set; }
        public string VersaoPostgreSQL { get; private set; }
        public string PlataformaSistemaOperacional { get; private set; }
        public DateTime DataHoraRegistro { get; private set; }
        /// <summary>
        /// The SAT and MFe models are set only when ClsConfig enables the matching CF-e mode;
        /// otherwise they are null.
        /// </summary>
        public EnumEquipamentoSAT? ModeloSAT { get; private set; }
        public EnumEquipamentoMFE? ModeloMFe { get; private set; }
        public bool NFeNFCe { get; private set; }
        public ImpressoraFiscalFramework.EnumImpressoraFiscal? ModeloECF { get; private set; }
        public bool TEF { get; private set; }
        /// <summary>
        /// Get always leaves this null and Inativo false, but ToJson still writes both keys.
        /// </summary>
        public DateTime? DataHoraSincronizacao { get; private set; }
        public string Serial { get; private set; }
        public bool Inativo { get; private set; }
        public bool Delivery { get; private set; }
        public bool Tray { get; private set; }
        public bool IMarket { get; private set; }
        public bool IFood { get; private set; }
        public bool Atendimento { get; private set; }
        public bool OS { get; private set; }
        public bool Multilojas { get; private set; }
        public bool LinkBalanco { get; private set; }
        /// <summary>
        /// Pix reflects what ClsCaixaParcela.TemPix finds, while QRCodePix reflects the
        /// ClsConfigPix cash-register setting.
        /// </summary>
        public bool Pix { get; private set; }
        public bool QRCodePix { get; private set; }
        public bool ReceitaOtica { get; private set; }
        public bool GarnoRio { get; private set; }
        /// <summary>
        /// Taken, like CodigoBanco, from the bank account in ClsConfiguracoes. Each becomes null
        /// when the configuration or the account is missing, through the null-conditional chain in
        /// Get.
        /// </summary>
        public EnumTipoLayoutBoleto? TipoLayoutBoleto { get; private set; }
        public string CodigoBanco { get; private set; }
        public bool VendeuValePresente { get; private set; }
        public bool ErroValePresenteCrediario { get; private set; }
        public bool CloudHabilitado { get; private set; }
        public bool DashboardHabilitada { get; private set; }

        /// <summary>
        /// Private, so every instance comes from Get. It only copies each argument to its property,
        /// with no checks.
        /// </summary>
        private ClsInformacaoEstacao(int id, bool linkProPaf, string versaoSistemaLink, string versaoSistemaOperacional, string versaoPostgreSQL, 
            string plataformaSistemaOperacional, DateTime dataHoraRegistro, 
            EnumEquipamentoSAT? sat, EnumEquipamentoMFE? mfe, bool nfeNfce, ImpressoraFiscalFramework.EnumImpressoraFiscal? ecf, bool tef, DateTime? dataHoraSincronizacao, string serial, bool inativo,
            bool delivery, bool tray, bool iMarket, bool iFood, bool atendimento, bool os, bool multilojas, bool linkBalanco, bool pix, bool qrCodePix, bool receitaOtica, 
            bool garnoRio, EnumTipoLayoutBoleto? tipoLayoutBoleto, string codigoBanco, bool vendeuValePresente, bool erroValePresenteCrediario,
            bool cloudHabilitado, bool dashboardHabilitada)
        {
            Id = id;
            LinkProPaf = linkProPaf;

            VersaoSistemaLink = versaoSistemaLink;
            VersaoSistemaOperacional = versaoSistemaOperacional;
            VersaoPostgreSQL = versaoPostgreSQL;
            PlataformaSistemaOperacional = plataformaSistemaOperacional;
            DataHoraRegistro = dataHoraRegistro;
            ModeloSAT = sat;
            ModeloMFe = mfe;
            NFeNFCe = nfeNfce;
            ModeloECF = ecf;
            TEF = tef;
            DataHoraSincronizacao = dataHoraSincronizacao;
            Serial = serial;
            Inativo = inativo;
            Delivery = delivery;
            Tray = tray;
            IMarket = iMarket;
            IFood = iFood;
            Atendimento = atendimento;
            OS = os;
            Multilojas = multilojas;
            LinkBalanco = linkBalanco;
            Pix = pix;
            QRCodePix = qrCodePix;
            ReceitaOtica = receitaOtica;
            GarnoRio = garnoRio;
            TipoLayoutBoleto = tipoLayoutBoleto;
            CodigoBanco = codigoBanco;
            VendeuValePresente = vendeuValePresente;
            ErroValePresenteCrediario = erroValePresenteCrediario;
            CloudHabilitado = cloudHabilitado;
            DashboardHabilitada = dashboardHabilitada;
        }

        /// <summary>
        /// Builds a new dictionary on each call. Nullable enums go through ?.ToString(), so a set
        /// model becomes its member name and an unset one a null value under its key. DateTime
        /// values stay DateTime objects, leaving their text form to whatever serializes the
        /// dictionary.
        /// </summary>
        public Dictionary<string, object> ToJson()
        {
            Dictionary<string, object> returnValue = new Dictionary<string, object>
            {
                { "linkProPaf", LinkProPaf },
                { "versaoSistemaLink", VersaoSistemaLink },
                { "versaoSistemaOperacional", VersaoSistemaOperacional },
                { "versaoPostgreSQL", VersaoPostgreSQL },
                { "plataformaSistemaOperacional", PlataformaSistemaOperacional },
                { "dataHoraRegistro", DataHoraRegistro},
                { "modeloSAT", ModeloSAT?.ToString() },
                { "modeloMFe", ModeloMFe?.ToString() },
                { "nfeNfce", NFeNFCe },
                { "modeloECF", ModeloECF?.ToString() },
                { "tef", TEF },
                { "dataHoraSincronizacao", DataHoraSincronizacao },
                { "serial", Serial },
                { "inativo", Inativo },
                { "delivery", Delivery },
                { "tray", Tray },
                { "iMarket", IMarket },
                { "iFood", IFood },
                { "atendimento", Atendimento },
                { "os", OS },
                { "multilojas", Multilojas },
                { "linkBalanco", LinkBalanco },
                { "pix", Pix},
                { "qrCodePix", QRCodePix},
                { "receitaOtica", ReceitaOtica},
                { "garnoRio", GarnoRio},
                { "tipoLayoutBoleto", TipoLayoutBoleto?.ToString() },
                { "codigoBanco", CodigoBanco},
                { "vendeuValePresente", VendeuValePresente},
                { "erroValePresenteCrediario", ErroValePresenteCrediario},
            };
            return returnValue;
        }

        /// <summary>
        /// Runs the version query first, then the WMI lookup, then each argument expression in
        /// order on the same connection. Only the WMI enumeration is inside a try, so an exception
        /// from any query or configuration read leaves Get.
        /// </summary>
        public static ClsInformacaoEstacao Get(NpgsqlConnection connection)
        {
            // Creating the searcher does not run the query. The query runs when Mos.Get() is
            // enumerated inside the try, so WMI failures reach the catch.
            ManagementObjectSearcher Mos = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");

            // These defaults remain if WMI returns no objects, or only null Caption and
            // OSArchitecture values.
            string SistemaOperacional = "Não encontrado";
            string Plataforma = "Não encontrada";
            string versionPostgreSQL = string.Empty;

            NpgsqlCommand commandVersaoPostgreSQL = new NpgsqlCommand("select version();", connection);

            // The callback runs once per row read. select version() returns one row with a version
            // column, and versionPostgreSQL stays empty if no row is read.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(commandVersaoPostgreSQL, dr =>
            {
                versionPostgreSQL = dr.GetFieldValue<string>(dr.GetOrdinal("version"));
            }, false);

            try
            {
                foreach (ManagementObject Manage in Mos.Get())
                {
                    // If WMI returns several objects, the last non-null value of each property
                    // wins.
                    if (Manage["Caption"] != null) SistemaOperacional = Manage["Caption"].ToString();
                    if (Manage["OSArchitecture"] != null) Plataforma = Manage["OSArchitecture"].ToString();
                }
            }
            catch
            {
                // Any WMI error switches to Environment. GetOsName names the version number, and
                // the architecture is written as "64 bits" or "32 bits", which may not match the
                // wording WMI gives for OSArchitecture.
                var os_info = Environment.OSVersion;
                SistemaOperacional = GetOsName(os_info);
                Plataforma = Environment.Is64BitOperatingSystem ? "64 bits" : "32 bits";
            }

            // The ECF model is null in ModoHom or when ClsConfig.ECFMarca is -1. Otherwise the
            // integer is cast straight to the enum, so ECFMarca 2 becomes whichever member has
            // value 2. ClsConfiguracoes.Get runs twice, once for the boleto layout and once for
            // the bank code. The other flags are computed in argument order, each by its own call
            // on the connection or a configuration singleton.
            ClsInformacaoEstacao Informacao = new ClsInformacaoEstacao(id: 0,
                linkProPaf: ClsConfig.ModoHom,
                versaoSistemaLink: ClsConfig.VersaoAssembly,
                versaoSistemaOperacional: SistemaOperacional,
                versaoPostgreSQL: versionPostgreSQL,
                plataformaSistemaOperacional: Plataforma,
                dataHoraRegistro: DateTime.Now,
                sat: ClsConfig.HabilitarCFeSAT ? ClsConfig.CFeSATEquipamento : default(EnumEquipamentoSAT?),
                mfe: ClsConfig.HabilitarCFeMFe ? ClsConfig.CFeMFEEquipamento : default(EnumEquipamentoMFE?),
                nfeNfce: ClsConfig.HabilitarNFCe,
                ecf: ClsConfig.ModoHom ? default(ImpressoraFiscalFramework.EnumImpressoraFiscal?) : ClsConfig.ECFMarca == -1 ? default(ImpressoraFiscalFramework.EnumImpressoraFiscal?) : (ImpressoraFiscalFramework.EnumImpressoraFiscal?)ClsConfig.ECFMarca,
                tef: ClsConfig.HabilitarTEF,
                dataHoraSincronizacao: null,
                serial: ClsConfig.GetIdEstacao(),
                inativo: false,
                delivery: ClsAtendimentoDeliveryFull.TemDelivery(30, connection),
                tray: ClsDados.GetInstancia().TrayConfig.IsValid(),
                iMarket: ClsDados.GetInstancia().IMarketConfig.IsValid(),
                iFood: ClsDados.GetInstancia().IFoodConfig.IsValid(),
                atendimento: ClsAtendimento.TemAtendimento(30, connection),
                os: ClsOS.TemOS(30, connection),
                multilojas: ClsDadosEmpresaLoja.MultilojaAtivo(connection),
                linkBalanco: ClsContagem.AppBalancoUtilizado(connection),
                pix: ClsCaixaParcela.TemPix(30, connection),
                qrCodePix: ClsConfigPix.GetInstancia().HabilitadoCaixa,
                receitaOtica: ClsClienteReceita.TemReceita(connection),
                garnoRio: ClsDispositivoGarnoRio.GetAll(null, connection).Any(),
                tipoLayoutBoleto: ClsConfiguracoes.Get(new ClsTables(), connection)?.GetContaBancaria()?.TipoLayoutBoleto,
                codigoBanco: ClsConfiguracoes.Get(new ClsTables(), connection)?.GetContaBancaria()?.CodigoBanco,
                vendeuValePresente: GetVendeuValePresente(connection),
                erroValePresenteCrediario: GetExisteErroValePresenteCrediario(connection),
                cloudHabilitado: ClsDados.GetInstancia().CloudConfig.GetAtivarLinkCloud(connection),
                dashboardHabilitada: ClsConfigKeyValue.GetValue<bool>("abrir_dashboard_ao_iniciar_sistema", null, true, connection));

            return Informacao;
        }

        /// <summary>
        /// Builds the key from Major and Minor only, so 6.1.7601 gives "6.1" and "Windows 7", and
        /// Minor 90 gives "4.90" and "Windows Me". A pair not listed, such as 6.4, returns
        /// "Desconhecido" without the Windows prefix.
        /// </summary>
        private static string GetOsName(OperatingSystem os_info)
        {
            string version = os_info.Version.Major.ToString() + "." + os_info.Version.Minor.ToString();

            string name = "Windows ";

            switch (version)
            {
                case "10.0":
                    name += "10";
                    break;

                case "6.3":
                    name += "8.1";
                    break;

                case "6.2":
                    name += "8";
                    break;

                case "6.1":
                    name += "7";
                    break;

                case "6.0":
                    name += "Vista";
                    break;

                case "5.2":
                    name += "XP 64-Bit Edition";
                    break;

                case "5.1":
                    name += "XP";
                    break;

                case "5.0":
                    name += "2000";
                    break;

                case "4.0":
                    name += "NT 4.0";
                    break;

                case "4.90":
                    name += "Me";
                    break;

                case "4.10":
                    name += "98";
                    break;

                default:
                    return "Desconhecido";
            }

            return name;
        }

        /// <summary>
        /// Returns true when at least one open, floating credit installment meets all of these
        /// conditions. Its launch has a source from one of the two vale-presente account items in
        /// dados_empresa, and also an additional row on one of them. None of its
        /// pc_lancamento_fonte rows resolves to a fonte through
        /// fnc_get_id_fonte_by_id_pc_lancamento_fonte. The inner joins also require a matching
        /// caixa, negociacao, credit account item and cliente.
        /// </summary>
        private static bool GetExisteErroValePresenteCrediario(NpgsqlConnection connection)
        {
            var cmd = new NpgsqlCommand(@"
				SELECT EXISTS (
					SELECT 
						1
					FROM 
						pc_lancamento_parcela
						INNER JOIN pc_lancamento using (id_pc_lancamento)
						INNER JOIN caixa using (id_caixa)
						INNER JOIN negociacao ON caixa.id_negociacao = negociacao.id_negociacao
						INNER JOIN pc_itens AS pc_itens_parcela ON pc_itens_parcela.pc_codigo = pc_lancamento_parcela.pc_codigo_destino
						INNER JOIN cliente using(id_cliente)
					WHERE 
						-- parcela flutuante
						pc_lancamento_parcela.flutuante_destino
						-- credito
						AND pc_itens_parcela.credito_ou_debito
						-- em aberto
						AND NOT pc_lancamento_parcela.liquidada
						-- lançamento com vale presente
						AND id_pc_lancamento IN (
							SELECT 
								id_pc_lancamento
							FROM 
								pc_lancamento_fonte
								LEFT JOIN pc_lancamento_adicional USING (id_pc_lancamento)
							WHERE 
								pc_lancamento_fonte.pc_codigo_origem IN (SELECT UNNEST(ARRAY[pc_item_venda_vale_presente, pc_item_emissao_vale_presente]) FROM dados_empresa)
								AND pc_lancamento_adicional.pc_codigo IN (SELECT UNNEST(ARRAY[pc_item_venda_vale_presente, pc_item_emissao_vale_presente]) FROM dados_empresa)
						)
						-- sem fonte
						AND NOT EXISTS (
							SELECT 1 
							FROM 
								pc_lancamento_fonte 
							WHERE 
								pc_lancamento_fonte.id_pc_lancamento = pc_lancamento_parcela.id_pc_lancamento 
								AND NOT fnc_get_id_fonte_by_id_pc_lancamento_fonte(pc_lancamento_fonte.id_pc_lancamento_fonte) IS NULL
						)
				) AS existe_crediario_sem_fonte;", connection);

            // The EXISTS wrapper makes the query return a single boolean row for the cast.
            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// True as soon as negociacao_vale_presente holds any row; EXISTS with LIMIT 1 only asks
        /// whether one row is there.
        /// </summary>
        private static bool GetVendeuValePresente(NpgsqlConnection connection)
        {
            var cmd = new NpgsqlCommand(@"
				SELECT EXISTS (SELECT 1 FROM negociacao_vale_presente LIMIT 1) AS vendeu_vale_presente;", connection);

            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }
    }
}
