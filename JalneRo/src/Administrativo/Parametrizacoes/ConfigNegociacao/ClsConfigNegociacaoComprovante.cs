/*
 * Loads, edits and saves the per-receipt printing options kept in the table
 * config_negociacao_comprovantes, one object per row. Get reads every row into objects, and Update
 * validates one object and writes it back, matched on the receipt enum name. Many options are
 * tri-state: a null backing value means the option does not apply to that receipt kind, so its
 * public Habilitar* property reads false. The PodeAlterar* gates read the singleton PAF profile
 * and the NFC-e flag each time they are read. So whether a setter throws depends on that global
 * state at the moment of assignment, not when the object was loaded.
 */
using System;
using System.Collections.Generic;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using JalneRo.Padroes;
using JalneRo.StateManagement;
using Npgsql;
using NpgsqlTypes;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao
{
    public class ClsConfigNegociacaoComprovante
    {
        public EnumConfigNegociacaoComprovante Comprovante { get; set; }

        /// <summary>
        /// Reads the Descricao of the DisplayMessage attribute on the enum member; the
        /// null-forgiving operator assumes every EnumConfigNegociacaoComprovante member carries
        /// that attribute.
        /// </summary>
        public string ComprovanteDisplay => Comprovante.GetAttribute<DisplayMessage>()!.Descricao;

        public bool ExibirNoPaf { get; set; }

        public bool ComprovanteObrigatorioNoPaf { get; set; }

        /// <summary>
        /// First-copy options are locked only when the PAF profile is not ND and this receipt is
        /// mandatory under PAF, and NFC-e being enabled lifts that lock. Example: profile other
        /// than ND, ComprovanteObrigatorioNoPaf true and NFC-e off gives false; change the profile
        /// to ND and it gives true.
        /// </summary>
        public bool PodeAlterarOpcoesPrimeiraVia => !(ClsPerfilRequisitos.GetInstancia().Perfil != PerfilPafEcf.ND && ComprovanteObrigatorioNoPaf) || ClsConfig.HabilitarNFCe;

        /// <summary>
        /// Second-copy options are editable when the profile is ND, NFC-e is on, or the receipt is
        /// not mandatory under PAF. AtendimentoConferencia is always excluded, even when one of
        /// those conditions holds.
        /// </summary>
        public bool PodeAlterarOpcoesSegundaVia => (ClsPerfilRequisitos.GetInstancia().Perfil == PerfilPafEcf.ND || ClsConfig.HabilitarNFCe || !ComprovanteObrigatorioNoPaf) && Comprovante != EnumConfigNegociacaoComprovante.AtendimentoConferencia;

        private bool _habilitarComprovante;
        public bool HabilitarComprovante
        {
            get => _habilitarComprovante;
            set
            {
                // The gate is checked only on a real change, so assigning the current value, for
                // example from a binding refresh, never throws even while the option is locked.
                if (_habilitarComprovante != value)
                {
                    if (!PodeAlterarOpcoesPrimeiraVia) throw new Exception("Esta opção não pode ser alterada.");

                    _habilitarComprovante = value;
                }
            }
        }

        private bool _habilitarSegundaVia;
        public bool HabilitarSegundaVia
        {
            get => _habilitarSegundaVia;
            set
            {
                // Same rule as HabilitarComprovante, but gated by the second-copy rule, so for
                // AtendimentoConferencia any change throws.
                if (_habilitarSegundaVia != value)
                {
                    if(!PodeAlterarOpcoesSegundaVia) throw new Exception("Esta opção não pode ser alterada.");

                    _habilitarSegundaVia = value;
                }
            }
        }

        /// <summary>
        /// Null means this receipt kind has no confirmation option; the constructor is the only
        /// place that can make it non-null.
        /// </summary>
        private bool? PedirConfirmacaoComprovante { get; set; }

        /// <summary>
        /// True only when the option exists and the first-copy gate allows editing, so the getter
        /// below reports false while locked, whatever is stored.
        /// </summary>
        public bool TemPedirConfirmacaoComprovante => PedirConfirmacaoComprovante.HasValue && PodeAlterarOpcoesPrimeiraVia;

        public bool HabilitarPedirConfirmacaoComprovante
        {
            get => TemPedirConfirmacaoComprovante && PedirConfirmacaoComprovante!.Value;
            set
            {
                // When the option is unavailable or locked, any assignment stores null, and Update
                // later writes that null to pedir_confirmacao_comprovante.
                if (TemPedirConfirmacaoComprovante)
                {
                    if (PedirConfirmacaoComprovante != value)
                    {
                        if (!PodeAlterarOpcoesPrimeiraVia) throw new Exception("Esta opção não pode ser alterada.");

                        PedirConfirmacaoComprovante = value;
                    }
                }
                else
                {
                    PedirConfirmacaoComprovante = null;
                }
            }
        }

        /// <summary>
        /// Null means this receipt kind has no second-copy confirmation option.
        /// </summary>
        private bool? PedirConfirmacaoSegundaVia { get; set; }

        /// <summary>
        /// Requires both a stored value and an open second-copy gate; AtendimentoConferencia
        /// therefore always reads false here.
        /// </summary>
        public bool TemPedirConfirmacaoSegundaVia => PedirConfirmacaoSegundaVia.HasValue && PodeAlterarOpcoesSegundaVia;

        public bool HabilitarPedirConfirmacaoSegundaVia
        {
            get => TemPedirConfirmacaoSegundaVia && PedirConfirmacaoSegundaVia!.Value;
            set
            {
                // As with the first copy, an assignment while the option is unavailable or locked
                // replaces the stored value with null.
                if (TemPedirConfirmacaoSegundaVia)
                {
                    if (PedirConfirmacaoSegundaVia != value)
                    {
                        if(!PodeAlterarOpcoesSegundaVia) throw new Exception("Esta opção não pode ser alterada.");

                        PedirConfirmacaoSegundaVia = value;
                    }
                }
                else
                {
                    PedirConfirmacaoSegundaVia = null;
                }
            }
        }

        /// <summary>
        /// Set only by the constructor; it decides together with the second-copy gate whether the
        /// second-copy print point is offered.
        /// </summary>
        private bool MostrarPontoImpressaoSegundaVia { get; set; }

        public bool TemPontoImpressaoSegundaVia => MostrarPontoImpressaoSegundaVia && PodeAlterarOpcoesSegundaVia;

        /// <summary>
        /// Unlike the other second-copy options, this property has no gate and can be assigned even
        /// when TemPontoImpressaoSegundaVia is false.
        /// </summary>
        public ClsPontoImpressao? PontoImpressaoSegundaVia { get; set; }

        public string PontoImpressaoSegundaViaDisplay => PontoImpressaoSegundaVia?.Descricao ?? "";

        /// <summary>
        /// Tri-state like the confirmation options, but without a lock: null marks the option as
        /// not applicable to this receipt.
        /// </summary>
        private bool? ImprimirCarneApos { get; set; }

        public bool TemImprimirCarneApos => ImprimirCarneApos.HasValue;

        public bool HabilitarImprimirCarneApos
        {
            get => TemImprimirCarneApos && ImprimirCarneApos!.Value;
            // Assigning to an option that does not apply keeps it null, so the UI cannot switch an
            // option on for a receipt kind that lacks it.
            set => ImprimirCarneApos = TemImprimirCarneApos ? value : null;
        }

        public bool PedirConfirmacaoImprimirCarneApos { get; set; }

        /// <summary>
        /// Null means the receipt kind has no debt-confession printing option. Validar reads it
        /// through HabilitarConfissaoDivida, so null counts as disabled.
        /// </summary>
        private bool? ImprimirConfissaoDivida { get; set; }

        public bool TemImprimirConfissaoDivida => ImprimirConfissaoDivida.HasValue;

        public bool HabilitarConfissaoDivida
        {
            get => TemImprimirConfissaoDivida && ImprimirConfissaoDivida!.Value;
            set => ImprimirConfissaoDivida = TemImprimirConfissaoDivida ? value : null;
        }

        /// <summary>
        /// For Carne with confession printing enabled, Validar requires at least one of this flag
        /// and the second-copy flag below to be true.
        /// </summary>
        public bool ConfissaoDividaNaoFiscalPrimeiraViaCarne { get; set; }

        public bool ConfissaoDividaNaoFiscalSegundaViaCarne { get; set; }

        /// <summary>
        /// The private setter means that after construction only LayoutDanfeNFCeCompleto changes
        /// it, and then only to Completo or Resumido.
        /// </summary>
        public EnumLayoutDanfeNFCe LayoutDanfeNFCe { get; private set; }

        /// <summary>
        /// Nenhum marks receipts with no DANFE NFC-e layout choice.
        /// </summary>
        public bool ExibirLayoutDanfeNFCe => LayoutDanfeNFCe != EnumLayoutDanfeNFCe.Nenhum;

        public bool LayoutDanfeNFCeCompleto
        {
            get => LayoutDanfeNFCe == EnumLayoutDanfeNFCe.Completo;
            // Setting false gives Resumido, not Nenhum, so the toggle never hides the layout
            // choice.
            set => LayoutDanfeNFCe = value ? EnumLayoutDanfeNFCe.Completo : EnumLayoutDanfeNFCe.Resumido;
        }

        public string? Obs { get; set; }
        /// <summary>
        /// True only when Obs has a character other than whitespace; null and blank text both count
        /// as empty.
        /// </summary>
        public bool TemObs => Obs.NotIsNullOrWhiteSpace();

        private bool? ImprimirInformacoesEntrega { get; set; }

        public bool TemImprimirInformacoesEntrega => ImprimirInformacoesEntrega.HasValue;

        /// <summary>
        /// Same tri-state rule as HabilitarImprimirCarneApos: it reads false and stays null for
        /// receipt kinds without delivery information.
        /// </summary>
        public bool HabilitarImprimirInformacoesEntrega
        {
            get => TemImprimirInformacoesEntrega && ImprimirInformacoesEntrega!.Value;
            set => ImprimirInformacoesEntrega = TemImprimirInformacoesEntrega ? value : null;
        }

        public bool MostrarPontoImpressao { get; set; }

        public ClsPontoImpressao? PontoImpressao { get; set; }

        public string PontoImpressaoDisplay => PontoImpressao?.Descricao ?? "";

        /// <summary>
        /// Stored as its integer value; Nenhum hides the layout choice through
        /// ExibirLayoutImpressao.
        /// </summary>
        public EnumLayoutImpressao LayoutImpressao { get; set; }

        public bool ExibirLayoutImpressao => LayoutImpressao != EnumLayoutImpressao.Nenhum;

        /// <summary>
        /// These two are exposed nullable as they stand, with the Tem* properties below telling
        /// whether the receipt kind offers them.
        /// </summary>
        public bool? AgruparItens { get; set; }

        public bool? ImprimirItensCancelados { get; set; }

        public bool TemAgruparItens => AgruparItens.HasValue;

        public bool TemImprimirItensCancelados => ImprimirItensCancelados.HasValue;

        /// <summary>
        /// Assigns backing fields directly, not through the guarded setters, so values loaded from
        /// the database are taken as stored even when the current profile would lock them.
        /// </summary>
        public ClsConfigNegociacaoComprovante(EnumConfigNegociacaoComprovante pComprovante, bool pHabilitarComprovante, bool pHabilitarSegundaVia, bool? pPedirConfirmacaoComprovante, bool? pPedirConfirmacaoSegundaVia, bool? pImprimirCarneApos, bool pPedirConfirmacaoImprimirCarneApos, bool pExibirNoPaf, bool pComprovanteObrigatorioNoPaf, bool? pImprimirConfissaoDivida, bool pConfissaoDividaNaoFiscalPrimeiraViaCarne, bool pConfissaoDividaNaoFiscalSegundaViaCarne, EnumLayoutDanfeNFCe pLayoutDanfeNFCe, string? pObs, bool? pImprimirInformacoesEntrega, bool pMostrarPontoImpressaoSegundaVia, ClsPontoImpressao? pPontoImpressaoSegundaVia, bool pMostrarPontoImpressao, ClsPontoImpressao? pPontoImpressao, EnumLayoutImpressao pLayoutImpressao, bool? pAgruparItens, bool? pImprimirItensCancelados)
        {
            Comprovante = pComprovante;
            _habilitarComprovante = pHabilitarComprovante;
            _habilitarSegundaVia = pHabilitarSegundaVia;
            PedirConfirmacaoComprovante = pPedirConfirmacaoComprovante;
            PedirConfirmacaoSegundaVia = pPedirConfirmacaoSegundaVia;
            ImprimirCarneApos = pImprimirCarneApos;
            PedirConfirmacaoImprimirCarneApos = pPedirConfirmacaoImprimirCarneApos;
            ExibirNoPaf = pExibirNoPaf;
            ComprovanteObrigatorioNoPaf = pComprovanteObrigatorioNoPaf;
            ImprimirConfissaoDivida = pImprimirConfissaoDivida;
            ConfissaoDividaNaoFiscalPrimeiraViaCarne = pConfissaoDividaNaoFiscalPrimeiraViaCarne;
            ConfissaoDividaNaoFiscalSegundaViaCarne = pConfissaoDividaNaoFiscalSegundaViaCarne;
            LayoutDanfeNFCe = pLayoutDanfeNFCe;
            Obs = pObs;
            ImprimirInformacoesEntrega = pImprimirInformacoesEntrega;
            MostrarPontoImpressaoSegundaVia = pMostrarPontoImpressaoSegundaVia;
            PontoImpressaoSegundaVia = pPontoImpressaoSegundaVia;
            MostrarPontoImpressao = pMostrarPontoImpressao;
            PontoImpressao = pPontoImpressao;
            LayoutImpressao = pLayoutImpressao;
            AgruparItens = pAgruparItens;
            ImprimirItensCancelados = pImprimirItensCancelados;
        }

        /// <summary>
        /// MemberwiseClone is a shallow copy, so the clone shares the same ClsPontoImpressao
        /// instances as the original.
        /// </summary>
        public ClsConfigNegociacaoComprovante Clone() => (ClsConfigNegociacaoComprovante)MemberwiseClone();

        /// <summary>
        /// Throws ExcConfigNegociacaoComprovante carrying this object. Only Carne and
        /// AtendimentoConferencia have rules; every other receipt kind always passes.
        /// </summary>
        public void Validar()
        {
            if (Comprovante == EnumConfigNegociacaoComprovante.Carne)
            {
                // Example: confession enabled with both first-copy and second-copy carnê flags
                // false throws; with either flag true it passes.
                if (HabilitarConfissaoDivida && (!ConfissaoDividaNaoFiscalPrimeiraViaCarne && !ConfissaoDividaNaoFiscalSegundaViaCarne))
                    throw new ExcConfigNegociacaoComprovante(this, "Escolha pelo menos uma das opções para a confissão de dívida no carnê.");
            }

            if (Comprovante == EnumConfigNegociacaoComprovante.AtendimentoConferencia)
            {
                // An enabled conferência receipt needs a print point, and MostrarPontoImpressao
                // does not change this check.
                if (HabilitarComprovante && PontoImpressao == null)
                {
                    throw new
                        ExcConfigNegociacaoComprovante(this, "Ponto de impressão não informado para o comprovante 'Atendimento - Conferência'");
                }
            }
        }

        /// <summary>
        /// Validar runs first, so an invalid object throws before anything is written. The command
        /// carries the connection the caller supplies, which this method neither opens nor closes.
        /// </summary>
        public void Update(NpgsqlConnection pConnection)
        {
            Validar();

            var vCommand = new NpgsqlCommand(
                @"UPDATE config_negociacao_comprovantes
                    SET habilitar_comprovante=@habilitar_comprovante, 
                        habilitar_segunda_via=@habilitar_segunda_via, 
                        pedir_confirmacao_comprovante=@pedir_confirmacao_comprovante, 
                        pedir_confirmacao_segunda_via=@pedir_confirmacao_segunda_via,
                        imprimir_carne_apos=@imprimir_carne_apos,
                        pedir_confirmacao_imprimir_carne_apos=@pedir_confirmacao_imprimir_carne_apos,
                        exibir_no_paf=@exibir_no_paf,
                        comprovante_obrigatorio_no_paf=@comprovante_obrigatorio_no_paf,
                        imprimir_confissao_divida=@imprimir_confissao_divida,
                        confissao_divida_nao_fiscal_primeira_via_carne=@confissao_divida_nao_fiscal_primeira_via_carne,
                        confissao_divida_nao_fiscal_segunda_via_carne=@confissao_divida_nao_fiscal_segunda_via_carne,
                        layout_danfe_nfce=@layout_danfe_nfce,
                        obs=@obs,
                        mostrar_ponto_impressao_segunda_via=@mostrar_ponto_impressao_segunda_via,
                        id_ponto_impressao_segunda_via=@id_ponto_impressao_segunda_via,
                        imprimir_informacoes_entrega=@imprimir_informacoes_entrega,
                        mostrar_ponto_impressao = @mostrar_ponto_impressao,
                        id_ponto_impressao = @id_ponto_impressao,
                        layout_impressao=@layout_impressao,
                        agrupar_itens=@agrupar_itens,
                        imprimir_itens_cancelados=@imprimir_itens_cancelados
                    WHERE comprovante=@comprovante;")
            {
                Connection = pConnection
            };

            // The key is the enum member name as text, the same form Get parses back with
            // ClsEnums.Find.
            vCommand.Parameters.Add("@comprovante", NpgsqlDbType.Varchar).Value = Comprovante.ToString();
            vCommand.Parameters.Add("@habilitar_comprovante", NpgsqlDbType.Boolean).Value = HabilitarComprovante;
            vCommand.Parameters.Add("@habilitar_segunda_via", NpgsqlDbType.Boolean).Value = HabilitarSegundaVia;
            // The raw nullable backing values are written, not the gated Habilitar* properties, so
            // a locked but stored value is saved as it is.
            vCommand.Parameters.Add("@pedir_confirmacao_comprovante", NpgsqlDbType.Boolean).Value = PedirConfirmacaoComprovante;
            vCommand.Parameters.Add("@pedir_confirmacao_segunda_via", NpgsqlDbType.Boolean).Value = PedirConfirmacaoSegundaVia;
            if (ImprimirCarneApos == null)
                vCommand.Parameters.Add("@imprimir_carne_apos", NpgsqlDbType.Boolean);
            else
                vCommand.Parameters.Add("@imprimir_carne_apos", NpgsqlDbType.Boolean).Value = ImprimirCarneApos;
            vCommand.Parameters.Add("@pedir_confirmacao_imprimir_carne_apos", NpgsqlDbType.Boolean).Value = PedirConfirmacaoImprimirCarneApos;
            vCommand.Parameters.Add("@exibir_no_paf", NpgsqlDbType.Boolean).Value = ExibirNoPaf;
            vCommand.Parameters.Add("@comprovante_obrigatorio_no_paf", NpgsqlDbType.Boolean).Value = ComprovanteObrigatorioNoPaf;
            if (ImprimirConfissaoDivida == null)
                vCommand.Parameters.Add("@imprimir_confissao_divida", NpgsqlDbType.Boolean);
            else
                vCommand.Parameters.Add("@imprimir_confissao_divida", NpgsqlDbType.Boolean).Value = ImprimirConfissaoDivida;
            vCommand.Parameters.Add("@confissao_divida_nao_fiscal_primeira_via_carne", NpgsqlDbType.Boolean).Value = ConfissaoDividaNaoFiscalPrimeiraViaCarne;
            vCommand.Parameters.Add("@confissao_divida_nao_fiscal_segunda_via_carne", NpgsqlDbType.Boolean).Value = ConfissaoDividaNaoFiscalSegundaViaCarne;
            // Enums are stored as their integer values; Get casts them back without checking the
            // range.
            vCommand.Parameters.Add("@layout_danfe_nfce", NpgsqlDbType.Integer).Value = (int)LayoutDanfeNFCe;
            vCommand.Parameters.AddWithNullableValue("obs", Obs);
            vCommand.Parameters.AddWithNullableValue("mostrar_ponto_impressao_segunda_via", MostrarPontoImpressaoSegundaVia);
            // GetId gives the print point's key; with no print point the null-conditional passes
            // null.
            vCommand.Parameters.AddWithNullableValue("id_ponto_impressao_segunda_via", PontoImpressaoSegundaVia?.GetId());
            vCommand.Parameters.AddWithNullableValue("imprimir_informacoes_entrega", ImprimirInformacoesEntrega);
            vCommand.Parameters.AddWithNullableValue("@mostrar_ponto_impressao", MostrarPontoImpressao);
            vCommand.Parameters.AddWithNullableValue("@id_ponto_impressao", PontoImpressao?.GetId());
            vCommand.Parameters.Add("@layout_impressao", NpgsqlDbType.Integer).Value = (int)LayoutImpressao;
            vCommand.Parameters.AddWithNullableValue("@agrupar_itens", AgruparItens);
            vCommand.Parameters.AddWithNullableValue("@imprimir_itens_cancelados", ImprimirItensCancelados);
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(vCommand);
        }

        /// <summary>
        /// Returns one object per row, ordered by comprovante. It opens its own connection and
        /// closes the reader and the connection in the finally block, even when a row fails to
        /// parse.
        /// </summary>
        public static List<ClsConfigNegociacaoComprovante> Get()
        {
            var result = new List<ClsConfigNegociacaoComprovante>();

            var vCommand = new NpgsqlCommand(@"
                SELECT 
                    comprovante, 
                    habilitar_comprovante, 
                    habilitar_segunda_via, 
                    pedir_confirmacao_comprovante, 
                    pedir_confirmacao_segunda_via,
                    imprimir_carne_apos,
                    pedir_confirmacao_imprimir_carne_apos,
                    exibir_no_paf,
                    comprovante_obrigatorio_no_paf,
                    imprimir_confissao_divida,
                    confissao_divida_nao_fiscal_primeira_via_carne,
                    confissao_divida_nao_fiscal_segunda_via_carne,
                    layout_danfe_nfce,
                    obs,
                    mostrar_ponto_impressao_segunda_via,
                    id_ponto_impressao_segunda_via,
                    imprimir_informacoes_entrega,
                    mostrar_ponto_impressao,
                    id_ponto_impressao,
                    layout_impressao,
                    agrupar_itens,
                    imprimir_itens_cancelados
                FROM config_negociacao_comprovantes
                ORDER BY comprovante;");

            // Server mode or an online NortaNia uses the network database; otherwise the local
            // stand-alone one.
            if (ClsStateManager.GetInstancia().State == StateManagement.EnumState.EmRede || NortaNia.ClsNortaNia.GetInstancia().OnLine)
                vCommand.Connection = ClsBDPostgreSQL.GetNewConnectionEmRede(false, false);
            else
                vCommand.Connection = ClsBDPostgreSQL.GetNewConnectionStandAlone(false, false);

            vCommand.Connection.Open();

            // Stays empty in stand-alone mode, so every print-point lookup below yields null
            // there.
            var pontosImpressao = new List<ClsPontoImpressao>();

            NpgsqlDataReader? dr = null;

            try
            {
                // In network mode the print points are loaded on the same open connection before
                // the reader starts, because the lookups inside the loop need the complete list.
                if (ClsStateManager.GetInstancia().State == StateManagement.EnumState.EmRede || NortaNia.ClsNortaNia.GetInstancia().OnLine)
                {
                    pontosImpressao = ClsPontoImpressao.Get(vCommand.Connection);
                    dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(vCommand);
                }
                else
                {
                    // Stand-alone mode runs the reader straight on the command, not through the
                    // shared database singleton.
                    dr = vCommand.ExecuteReader();
                }

                // A print-point id missing from pontosImpressao makes Find return null, so a row
                // can load with no print point. A NULL mostrar_ponto_impressao column reads as
                // false.
                while (dr.Read())
                {
                    result.Add(new ClsConfigNegociacaoComprovante(
                        (EnumConfigNegociacaoComprovante)FenvoVex.ClsStatica.ClsEnums.Find(typeof(EnumConfigNegociacaoComprovante), dr.GetString(dr.GetOrdinal("comprovante")), false),
                        dr.GetBoolean(dr.GetOrdinal("habilitar_comprovante")),
                        dr.GetBoolean(dr.GetOrdinal("habilitar_segunda_via")),
                        dr.IsDBNull(dr.GetOrdinal("pedir_confirmacao_comprovante")) ? (bool?) null : dr.GetBoolean(dr.GetOrdinal("pedir_confirmacao_comprovante")),
                        dr.IsDBNull(dr.GetOrdinal("pedir_confirmacao_segunda_via")) ? (bool?) null : dr.GetBoolean(dr.GetOrdinal("pedir_confirmacao_segunda_via")),
                        dr.IsDBNull(dr.GetOrdinal("imprimir_carne_apos")) ? (bool?) null : dr.GetBoolean(dr.GetOrdinal("imprimir_carne_apos")),
                        dr.GetBoolean(dr.GetOrdinal("pedir_confirmacao_imprimir_carne_apos")),
                        dr.GetBoolean(dr.GetOrdinal("exibir_no_paf")),
                        dr.GetBoolean(dr.GetOrdinal("comprovante_obrigatorio_no_paf")),
                        dr.IsDBNull(dr.GetOrdinal("imprimir_confissao_divida")) ? (bool?) null : dr.GetBoolean(dr.GetOrdinal("imprimir_confissao_divida")),
                        dr.GetBoolean(dr.GetOrdinal("confissao_divida_nao_fiscal_primeira_via_carne")),
                        dr.GetBoolean(dr.GetOrdinal("confissao_divida_nao_fiscal_segunda_via_carne")),
                        (EnumLayoutDanfeNFCe)dr.GetInt32(dr.GetOrdinal("layout_danfe_nfce")),
                        dr.IsDBNull(dr.GetOrdinal("obs")) ? null : dr.GetString(dr.GetOrdinal("obs")),
                        dr.IsDBNull(dr.GetOrdinal("imprimir_informacoes_entrega")) ? (bool?) null : dr.GetBoolean(dr.GetOrdinal("imprimir_informacoes_entrega")),
                        dr.GetBoolean(dr.GetOrdinal("mostrar_ponto_impressao_segunda_via")),
                        dr.IsDBNull(dr.GetOrdinal("id_ponto_impressao_segunda_via")) ? 
                            null : 
                            pontosImpressao.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_ponto_impressao_segunda_via"))),
                        !dr.IsDBNull(dr.GetOrdinal("mostrar_ponto_impressao")) && dr.GetBoolean(dr.GetOrdinal("mostrar_ponto_impressao")),
                        dr.IsDBNull(dr.GetOrdinal("id_ponto_impressao"))
                            ? null
                            : pontosImpressao.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_ponto_impressao"))),
                        (EnumLayoutImpressao)dr.GetInt32(dr.GetOrdinal("layout_impressao")),
                        dr.Get<bool?>("agrupar_itens"),
                        dr.Get<bool?>("imprimir_itens_cancelados")));
                }
            }
            finally
            {
                // The reader is closed before the connection; each check skips a step that never
                // started or is already closed.
                if (dr is {IsClosed: false})
                    dr.Close();

                if (vCommand.Connection.State != System.Data.ConnectionState.Closed)
                    vCommand.Connection.Close();
            }

            return result;
        }
    }
}
