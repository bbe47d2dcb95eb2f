/*
 * Keeps the list of products whose NCM needs review and drives the edit cycle. VerificarNcm loads
 * the list, InformarNovoNcmProdutosSelecionados assigns a new code to the checked rows, and
 * AtualizarNcmProdutosAlterados writes the pending codes in one database command and then copies
 * them into the loaded products. The selection and change counters are recomputed from the item
 * flags on each read, so they follow the list as it is edited. The Async variants run the same
 * work through ClsAndamentoThread and report errors and completion through its callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using JalneRo.Padroes;
using FenvoVex.ThreadManagement.AndamentoThread;

namespace JalneRo.Cadastros.Produto.VerificacaoNcm
{
    public class ClsVerificacaoNcm
    {
        public List<ClsVerificacaoNcmItem> ItensSelecionados => VerificacaoNcmItens.FindAll(it => it.Selecionado);
        public List<ClsVerificacaoNcmItem> ItensAlterados => VerificacaoNcmItens.FindAll(it => it.Alterado);
        public bool TemItens => VerificacaoNcmItens.Any();
        public bool NaoTemItens => !TemItens;
        public bool TemItensSelecionados => VerificacaoNcmItens.Any(it => it.Selecionado);
        public bool TemItensAlterados => VerificacaoNcmItens.Any(it => it.Alterado);
        public int QtdItensSelecionados => VerificacaoNcmItens.Count(it => it.Selecionado);
        public int QtdItensAlterados => VerificacaoNcmItens.Count(it => it.Alterado);
        public List<ClsVerificacaoNcmItem> VerificacaoNcmItens { get; set; } = new List<ClsVerificacaoNcmItem>();

        #region Métodos
        public void InformarNovoNcmProdutosSelecionados(string novoNcm)
        {
            // Clearing Selecionado after assigning takes the row out of the selection. A row
            // counts as altered only if the code is non-blank and differs from the current one, so
            // assigning the same NCM leaves it unchanged.
            ItensSelecionados.ForEach(it =>
            {
                it.NovoCodNcm = novoNcm;
                it.Selecionado = false;
            });
        }
        public void LimparNovosNcmInformados()
        {
            ItensAlterados.ForEach(it => it.NovoCodNcm = null);
        }
        public void VerificarNcm(EventMetodoThreadStatusChanged pStatusChanged = null)
        {
            pStatusChanged?.Invoke("Verificando NCMs");
            VerificacaoNcmItens = ClsVerificacaoNcmItem.Get();
        }
        public void VerificarNcmAsync()
        {
            ClsAndamentoThread.GetInstancia().Executar(delegate (EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams)
            {
                // Exceptions go to the error callback, and the finally signals completion whether
                // the work succeeded or failed.
                try { VerificarNcm(pStatusChanged); }
                catch (Exception e) { pErroOcorrido(e); }
                finally { pMetodoConcluido(); }
            });
        }
        public void AtualizarNcmProdutosAlterados(EventMetodoThreadStatusChanged pStatusChanged = null)
        {
            if (!TemItensAlterados) throw new Exception("Nenhum NCM alterado");
            // A single command collects one UPDATE per altered item and runs once below. If it
            // fails, the in-memory products are not updated and the items stay altered.
            NpgsqlCommand cmm = new NpgsqlCommand();
            int cont = 0;
            this.ItensAlterados.ForEach(it =>
            {
                cont++;
                pStatusChanged?.Invoke($"Consolidando alteração\n{QtdItensAlterados} / {cont}");
                it.GerarUpdateNCM(ref cmm);
            });
            pStatusChanged?.Invoke($"Aplicando alteração de NCM");
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
            // Copying the new code into each product clears NovoCodNcm, so TemItensAlterados
            // becomes false after a successful run.
            ItensAlterados.ForEach(it => it.AtualizarInstanciaProdutos());
        }
        public void AtualizarNcmProdutosAlteradosAsync()
        {
            ClsAndamentoThread.GetInstancia().Executar(delegate (EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams)
            {
                try { AtualizarNcmProdutosAlterados(pStatusChanged); }
                catch (Exception e) { pErroOcorrido(e); }
                finally { pMetodoConcluido(); }
            });
        }
        #endregion 


    }
}
