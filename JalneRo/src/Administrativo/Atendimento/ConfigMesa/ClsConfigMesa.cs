/*
 * Keeps an in-memory list of active table numbers and syncs the mesa table to it on save. The list
 * is loaded once at construction. Adicionar and Remover change only that list, and GerarQRCodes
 * reads it. Save makes the table match the list by flagging rows active or inactive and inserting
 * missing numbers; it never deletes rows.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Padroes;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Administrativo.Atendimento.ConfigMesa
{
    public class ClsConfigMesa
    {
        private List<ClsMesa> _mesas;
        public List<ClsMesa> Mesas => _mesas;

        public ClsConfigMesa()
        {
            _mesas = ClsMesa.Get(pVerInativas: false, pConnection: null); // puxa apenas mesas ativas
        }

        public void Adicionar(int pNumeracaoInicial, int pNumeracaoFinal)
        {
            // Both bounds are inclusive. Adicionar(3, 7) on a list holding 1 to 5 adds only 6 and
            // 7, because numbers already present are skipped.
            if (pNumeracaoInicial <= 0) throw new Exception("Numeração inicial deve ser maior que zero.");
            if (pNumeracaoFinal < pNumeracaoInicial) throw new Exception("Numeração final deve ser maior ou igual a numeração inicial.");

            for (int i = pNumeracaoInicial; i <= pNumeracaoFinal; i++)
                if (!_mesas.Exists(it => it.Numero == i))
                    _mesas.Add(new ClsMesa(i));
        }

        public void Remover(int pNumeracaoInicial, int pNumeracaoFinal)
        {
            // There is no validation here: a range whose final number is below the initial one
            // matches nothing and leaves the list as it is.
            _mesas.RemoveAll(it => it.Numero >= pNumeracaoInicial && it.Numero <= pNumeracaoFinal);
        }

        public void GerarQRCodes(int pNumeracaoInicial, int pNumeracaoFinal)
        {
            List<ClsMesa> mesasSelecionadas = Mesas.Where(m => m.Numero >= pNumeracaoInicial && m.Numero <= pNumeracaoFinal).ToList();

            // Se nenhuma mesa foi encontrada, finaliza a execução do método
            if (mesasSelecionadas.Count == 0) throw new Exception("Nenhuma " + ClsConfigGeral.GetComandaOuMesaDisplay(false, false).ToLower() + " encontrada nessa faixa de numeração.");

            // The generator receives only the matching subset, in list order, not the whole list.
            ClsQRCodeMesasComandas clsQRMesa = new ClsQRCodeMesasComandas(mesasSelecionadas);
            clsQRMesa.GerarQRCodes();
        }

        public void Save()
        {
            // Comma-separated numbers such as "1, 2, 3", spliced directly into each statement
            // below.
            string listaMesas = string.Join(", ", _mesas.Select(x => x.Numero).ToArray());

            if (!string.IsNullOrEmpty(listaMesas))
            {
                // The three statements run in one transaction, in this order: reactivate listed
                // numbers that were inactive, deactivate active numbers not listed, then insert
                // listed numbers that have no row at all.
                ClsBDPostgreSQL.GetInstancia().ExecutaTransacao(b =>
                {
                    NpgsqlCommand cmd = new NpgsqlCommand($@"
                        -- Ativa as mesas inativas da faixa de numeração
                        UPDATE 
                            mesa
                        SET
                            inativo = FALSE
                        WHERE 
                            numero IN ({listaMesas}) AND
                            inativo;");
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

                    NpgsqlCommand cmdDelete = new NpgsqlCommand($@"
                        --Desativa as mesas que estão ativas e não estão na lista
                        UPDATE 
                            mesa
                        SET
                            inativo = TRUE
                        WHERE 
                            numero NOT IN ({listaMesas}) AND
                            inativo = false;");
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdDelete);

                    NpgsqlCommand cmdInsert = new NpgsqlCommand($@"
                        -- Insere as mesas da faixa de numeração que não existirem
                        INSERT INTO mesa(numero)
                            select * from
                            (select unnest(array[{listaMesas}]) as num) as lista
                            where num NOT IN (select numero from mesa);");
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdInsert);
                });
            }
            else
            {
                // With an empty list, every row is marked inactive, and this runs outside any
                // transaction.
                NpgsqlCommand cmd = new NpgsqlCommand($@"
                    -- Ativa as mesas inativas da faixa de numeração
                    UPDATE 
                        mesa
                    SET
                        inativo = TRUE;");
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            }
        }
    }
}
