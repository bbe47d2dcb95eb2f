/*
 * Base for the initial-setup steps: GetEtapas assembles the list, and each subclass supplies its
 * texts, optional actions, a completion check and the action that performs it. Helpers open a
 * step's form inside the MDI and keep a skip flag per key in the key-value configuration.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using GarriLor;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using static JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscal;
using static JalneRo.Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral;
using GarriLor.DadosEmpresa;
using GarriLor.NFe;

namespace JalneRo.PrimeirosPassos.EtapasConfiguracoesIniciais
{
    public abstract class ClsEtapa
    {
        /// <summary>
        /// Builds a new list on every call, so the environment checks reflect the current
        /// configuration; the five fixed steps come first, then the optional ones in the order
        /// added. With neither environment enabled the list has 5 steps; with both it has 9.
        /// </summary>
        public static List<ClsEtapa> GetEtapas()
        {
            List<ClsEtapa> listaEtapas = new List<ClsEtapa>()
            {
                new ClsEtapaDadosEmpresa(),
                new ClsEtapaFiscal(),
                new ClsEtapaCartoes(),
                new ClsEtapaDFe(),
                new ClsEtapaNotaEntrada(),
            };

            if (ClsConfigGeral.GetInstancia().VerificaAmbienteHabilitado(EnumAmbientesCustomizaveis.OS))
                listaEtapas.Add(new ClsEtapaOS());

            if (ClsConfigGeral.GetInstancia().VerificaAmbienteHabilitado(EnumAmbientesCustomizaveis.BaresERestaurantes))
                listaEtapas.AddRange(new List<ClsEtapa>
                {
                    new ClsEtapaMesasOuComandas(),
                    new ClsEtapaTaxasServico(),
                    new ClsEtapaPontoImpressao()
                });

            return listaEtapas;
        }

        public abstract String Titulo { get; }
        public abstract String Descricao { get; }
        /// <summary>
        /// May be null when the step offers no such action, as ClsEtapaCartoes does for both.
        /// </summary>
        public abstract Action OnSaibaMais { get; }
        public abstract Action OnIgnorar { get; }

        public abstract bool VerificaEtapaConcluida();

        public abstract void ExecutaEtapa();

        /// <summary>
        /// Abre a tela que conclui a etapa como filha do MDI.
        /// </summary>
        protected static void AbrirTela(Form pForm)
        {
            pForm.MdiParent = MDI.GetInstancia();
            pForm.Show();
        }

        /// <summary>
        /// Etapas que podem ser ignoradas guardam a escolha em config_key_value.
        /// </summary>
        protected static bool Ignorada(string pChave) => ClsConfigKeyValue.GetValue<bool>(pChave);

        /// <summary>
        /// Returns a deferred action: nothing is written until it runs, and then the key is set to
        /// true, which Ignorada reads back, before the MDI refreshes its step list.
        /// </summary>
        protected static Action Ignorar(string pChave) => () =>
        {
            ClsConfigKeyValue.SetValue(pChave, true);
            MDI.RefreshEtapasConfiguracoesIniciais();
        };
    }
}
