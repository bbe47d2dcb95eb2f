/*
 * Keeps an in-memory list of active comandas that the user edits by numeric range, then writes it
 * back to the table. The list is loaded once in the constructor. Adicionar and Remover change only
 * memory, and nothing reaches the database until Save. GerarQRCodes reads the same list, so the QR
 * codes reflect unsaved edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using NpgsqlTypes;
using JalneRo.Padroes;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Atendimento.ConfigComanda
{
    public class ClsConfigComanda
    {
        #region Atributos

        private List<ClsComanda> _comandas;

        #endregion

        #region Encapsulamento

        public List<ClsComanda> Comandas
        {
            get => _comandas;
        }

        #endregion

        #region Construtor

        public ClsConfigComanda()
        {
            _comandas = ClsComanda.Get(false);
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Adds every missing number in the inclusive range and skips numbers already present, so
        /// adding the same range twice adds nothing the second time. For 3..5 with 4 already
        /// listed, 3 and 5 are appended at the end, so the list may no longer be in numeric order.
        /// New entries carry id 0.
        /// </summary>
        public void Adicionar(int pNumeracaoInicial, int pNumeracaoFinal)
        {
            if (pNumeracaoInicial <= 0)
                throw new Exception("Numeração inicial deve ser maior que zero.");

            if (pNumeracaoFinal < pNumeracaoInicial)
                throw new Exception("Numeração final deve ser maior ou igual a numeração inicial.");


            for (int i = pNumeracaoInicial; i <= pNumeracaoFinal; i++)
            {
                if (!_comandas.Exists(it => it.Numero == i))
                    _comandas.Add(new ClsComanda(i));
            }
        }

        public void Remover(int pNumeracaoInicial, int pNumeracaoFinal)
        {
            // There is no range check here: if the final number is below the initial one, nothing
            // matches and nothing is removed.
            _comandas.RemoveAll(it => it.Numero >= pNumeracaoInicial && it.Numero <= pNumeracaoFinal);
        }

        public void GerarQRCodes(int pNumeracaoInicial, int pNumeracaoFinal)
        {
            // Only numbers already in the list are used, so gaps in the range produce no QR codes.
            var comandasGerar = Comandas.Where(c => c.Numero >= pNumeracaoInicial && c.Numero <= pNumeracaoFinal).ToList();
            if (comandasGerar.Count == 0)
                throw new Exception("Nenhuma " + ClsConfigGeral.GetComandaOuMesaDisplay(true, false, false).ToLower() + " encontrada nessa faixa de numeração.");

            new ClsQRCodeMesasComandas(comandasGerar).GerarQRCodes();
        }

        public void Save()
        {

            // Save treats the list as the full set of active numbers. With list {1,2,3} and table
            // rows 1 active, 2 inactive and 4 active, the statements reactivate 2, deactivate 4
            // and insert 3. Rows are only flagged inactive, never deleted.
            var numeros = _comandas.Select(x => x.Numero).ToArray();
            if (numeros.Length > 0)
            {
                NpgsqlCommand objCommand = new NpgsqlCommand(@"
                            -- Ativa as comandas inativas da faixa de numeração
                            UPDATE 
                                comanda
                            SET
                                inativo = FALSE
                            WHERE 
                                numero = ANY(@numeros) AND
                                inativo;

                            --Desativa as comandas que estão ativas e não estão na lista
                            UPDATE 
                                comanda
                            SET
                                inativo = TRUE
                            WHERE 
                                NOT (numero = ANY(@numeros)) AND
                                inativo = false;
            
                            -- Insere as comandas da faixa de numeração que não existirem
                            INSERT INTO comanda(numero)
                                select * from
                                (select unnest(@numeros) as num) as lista
                                where num NOT IN (select numero from comanda);
                        ");
                objCommand.Parameters.Add("@numeros", NpgsqlDbType.Array | NpgsqlDbType.Integer).Value = numeros;
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(objCommand);
            }
            else
            {
                // An empty list means no comanda should stay active, so every row is flagged
                // inactive.
                NpgsqlCommand objCommand = new NpgsqlCommand($@"
                            -- Ativa as comandas inativas da faixa de numeração
                            UPDATE 
                                comanda
                            SET
                                inativo = TRUE;");
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(objCommand);
            }
        }

        #endregion
    }
}
