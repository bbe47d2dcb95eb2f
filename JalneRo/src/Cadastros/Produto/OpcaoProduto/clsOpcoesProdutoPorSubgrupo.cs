/*
 * Holds the product options of one subgroup. Assigning a different Subgrupo reloads the list
 * through ClsOpcaoProduto.Get with that subgroup's id, or empties it when set to null. A caller
 * edits a copy made by Clone and then passes it to Update on the original. Update validates the
 * copy and, inside a database transaction, reconciles the original list with the copy's list.
 * Validar allows at most one option of type Massa and at most one of type Borda.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Padroes;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Produto.OpcaoProduto
{
    public class ClsOpcoesProdutoPorSubgrupo
    {
        #region propriedades
        private ClsSubGrupo _subgrupo;
        public ClsSubGrupo Subgrupo
        {
            get { return _subgrupo; }
            set
            {
                // Reassigning the same subgroup skips the reload, so options added in memory
                // through AddOpcaoProdutos are not replaced by the stored list.
                if (_subgrupo != value)
                {
                    _subgrupo = value;
                    OnSubgrupoChanged();
                }
            }
        }

        //Propriedade utilizada para ajudar na validação de preenchimento
        public bool TemSubgrupo {
            get { return Subgrupo != null; }
        }

        private List<ClsOpcaoProduto> _opcoesProdutos = new List<ClsOpcaoProduto>();
        public List<ClsOpcaoProduto> OpcoesProdutos
        {
            get { return _opcoesProdutos; }
            set { _opcoesProdutos = value; }
        }

        public bool TemOpcoesProdutos
        {
            get { return OpcoesProdutos?.Any() == true; }
        }

        public string SubgrupoDisplay
        {
            get
            {
                return Subgrupo?.Display == null ? "" : Subgrupo.Display;
            }
        }
        #endregion

        private void OnSubgrupoChanged()
        {
            // The list is replaced, not cleared, so any outside reference to the old list keeps
            // its old contents.
            if (Subgrupo != null)
                _opcoesProdutos = ClsOpcaoProduto.Get(Subgrupo.GetId());
            else
                _opcoesProdutos = new List<ClsOpcaoProduto>();
        }

        #region add
        public void AddOpcaoProdutos(ClsOpcaoProduto pOpcaoProduto)
        {
            if (!TemSubgrupo) throw new Exception("Subgrupo não informado.");

            OpcoesProdutos.Add(pOpcaoProduto);
        }
        #endregion

        #region Get
        public ClsOpcoesProdutoPorSubgrupo()
        {
        }
        #endregion

        #region novo
        /// <summary>
        /// Each option is copied through its own Clone; Subgrupo is not assigned on the copy, so no
        /// reload runs.
        /// </summary>
        public ClsOpcoesProdutoPorSubgrupo Clone()
        {
            var clonado = new ClsOpcoesProdutoPorSubgrupo();

            foreach (var opcao in _opcoesProdutos)
                clonado._opcoesProdutos.Add(opcao.Clone());

            return clonado;
        }
        #endregion

        #region alterar
        public void Update(ClsOpcoesProdutoPorSubgrupo pConfigOpcaoProduto)
        {
            pConfigOpcaoProduto.Validar();

            ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(b =>
            {
                // The finder pairs an item from the original list with one from the edited list
                // when their GetId values are equal.
                ClsStatica.SincronizarLista(OpcoesProdutos, pConfigOpcaoProduto.OpcoesProdutos, 
                    ((list, obj) => list.Find(it=>it.GetId() == obj.GetId())));
            });
        }
        #endregion

        #region validações
        public void Validar()
        {
            // Example: two options of type Massa give a count of 2, which throws; zero or one
            // passes.
            if (OpcoesProdutos.Where(it => it.TipoComplemento == EnumTipoComplemento.Massa).ToList().Count > 1)
                throw new Exception("Deve ser informado apenas um complemento do tipo \"Massa\".");

            if (OpcoesProdutos.Where(it => it.TipoComplemento == EnumTipoComplemento.Borda).ToList().Count > 1)
                throw new Exception("Deve ser informado apenas um complemento do tipo \"Borda\".");
        }
        #endregion
    }
}
