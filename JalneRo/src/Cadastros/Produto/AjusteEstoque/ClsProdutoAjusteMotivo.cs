/*
 * Wraps a product for stock adjustment. The live product holds the edited state, and a clone holds
 * the last saved state. The display properties read the edited product. Ajustar calls Update on
 * the saved copy with the edited product and a reason, then takes a new clone, so each adjustment
 * starts from the previous save.
 */
using System;

namespace JalneRo.Cadastros.Produto.AjusteEstoque
{
    public class ClsProdutoAjusteMotivo
    {
        private ClsProdutoFull _produtoOld;
        private ClsProdutoFull _produtoNew;

        public String Codigo
        {
            get { return this._produtoNew.Codigo; }
        }
        public String Descricao
        {
            get { return this._produtoNew.Descricao; }
        }
        public String Unidade
        {
            get { return this._produtoNew.Unidade.Descricao; }
        }
        public decimal QtdEstoque
        {
            set { this._produtoNew.QtdEstoque = value; }
            get { return this._produtoNew.QtdEstoque; }
        }
        public String UltimoAjusteDisplay
        {
            get {
                // A quantity of 5 shows as "+5 - " followed by the reason, while -3 keeps the sign
                // from ToString. Zero gets no plus sign, and having no adjustment shows "-".
                if (this._produtoNew.UltimoAjuste != null)
                {
                    if (this._produtoNew.UltimoAjuste.QtdUltimoAjuste > 0)
                    {
                        return "+" + this._produtoNew.UltimoAjuste.QtdUltimoAjuste.ToString() + " - " + this._produtoNew.UltimoAjuste.MotivoAjuste;
                    }
                    else
                    {
                        return this._produtoNew.UltimoAjuste.QtdUltimoAjuste.ToString() + " - " + this._produtoNew.UltimoAjuste.MotivoAjuste;
                    }
                }
                else
                {
                    return "-";
                }
            }
        }
        public JalneRo.Cadastros.Produto.Log.ClsLogProdutoQtdEstoque UltimoAjusteOld
        {
            get { return this._produtoOld.UltimoAjuste; }
        }
        public JalneRo.Cadastros.Produto.Log.ClsLogProdutoQtdEstoque UltimoAjuste
        {
            get { return this._produtoNew.UltimoAjuste; }
        }

        public ClsProdutoAjusteMotivo(ClsProdutoFull pProduto)
        {
            // The two products are separate objects, so edits made through the properties reach
            // only pProduto until Ajustar runs.
            this._produtoOld = pProduto.Clone();
            this._produtoNew = pProduto;
        }

        public long GetId()
        {
            return this._produtoNew.GetId();
        }

        /// <summary>
        /// Sets both products, so this quantity does not count as a pending edit.
        /// </summary>
        public void SetQtdEstoque(decimal pQtdEstoque)
        {
            this._produtoOld.QtdEstoque = pQtdEstoque;
            this._produtoNew.QtdEstoque = pQtdEstoque;
        }
        public void LimpaUltimoAjuste()
        {
            this._produtoNew.UltimoAjuste = null;
        }
        public void Ajustar(ClsAjusteEstoqueMotivo pMotivo)
        {
            // If LimpaUltimoAjuste cleared the edited product's last adjustment but the saved copy
            // still has one, that log entry is deleted before the update.
            if(this._produtoOld.UltimoAjuste != null && this._produtoNew.UltimoAjuste == null)
            {
                this._produtoOld.UltimoAjuste.Delete();
            }
            this._produtoOld.Update(this._produtoNew, null, true, pMotivo);
            // Takes a new clone after the update, so the next adjustment compares against what was
            // just saved.
            this._produtoOld = this._produtoNew.Clone();
        }
    }
}
