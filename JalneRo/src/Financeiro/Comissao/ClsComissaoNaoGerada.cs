using System;
using System.Collections.Generic;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;

namespace JalneRo.Financeiro.Comissao
{
    /// <summary>
    ///  Comissões que ainda não foram geradas, mas que estão dentro do período de geração
    /// </summary>
    public class ClsComissaoNaoGerada
    {
        long _idParcela;
        long _idLancamento;
        decimal _valor;
        long _idUsuario;
        private bool _existeComissao;

        //Se o vendedor não tiver comissões para gerar, ele chama a rotina fnc_gera_comissao() no banco para gerar comissões zeradas.
        //Para lista de comissões a serem geradas (ClsComissaoNaoGerada) que só estão sendo consultadas, não existe essa necessidade, no entanto,
        //é necessário controlar se as comissões foram geradas.
        //Cada ClsComissaoNaoGerada tem esse atributo, e se ele estiver ligado, significa que a rotina no banco de dados gerou a comissão com sucesso.
        public bool geradoComSucesso = false; 

        /// <summary>
        /// pExisteComissao decides whether Gerar asks the database function to UPDATE an existing
        /// commission or INSERT a new one.
        /// </summary>
        public ClsComissaoNaoGerada(long pIdParcela, long pIdLancamento, decimal pValor, long pIdUsuario, bool pExisteComissao)
        {
            _idParcela = pIdParcela;
            _idLancamento = pIdLancamento;
            _valor = pValor;
            _idUsuario = pIdUsuario;
            _existeComissao = pExisteComissao;
        }

        public void Gerar(bool pValoresOriginais)
        {
            NpgsqlCommand lComm;
            // The 0 and the operation text are fixed arguments to fnc_gera_comissao. Only the mode
            // depends on whether a commission already exists for the installment.
            if (_existeComissao)
                lComm = new NpgsqlCommand("SELECT fnc_gera_comissao(@id_pc_lancamento_parcela, @id_pc_lancamento, @valor, 0, 'UPDATE', @valores_originais);");
            else
                lComm = new NpgsqlCommand("SELECT fnc_gera_comissao(@id_pc_lancamento_parcela, @id_pc_lancamento, @valor, 0, 'INSERT', @valores_originais);");
                
            lComm.Parameters.Add("@id_pc_lancamento_parcela", NpgsqlDbType.Bigint).Value = _idParcela;
            lComm.Parameters.Add("@id_pc_lancamento", NpgsqlDbType.Bigint).Value = _idLancamento;
            lComm.Parameters.Add("@valor", NpgsqlDbType.Numeric).Value = _valor;
            lComm.Parameters.Add("@valores_originais", NpgsqlDbType.Boolean).Value = pValoresOriginais;

            ClsBDPostgreSQL lBanco = ClsBDPostgreSQL.GetInstancia();
            // The function's scalar result is cast straight to bool, so a NULL or non-boolean
            // return throws here and geradoComSucesso stays false.
            this.geradoComSucesso = (bool)lBanco.ExecutaQueryScalar(lComm);
        }

        public static bool ExisteComissaoNaoGerada(long pIdUsuario)
        {
            // The same filters as Get without the date range, always restricted to the given
            // seller and to installments that have neither a generated commission nor a reversal.
            // EXISTS with LIMIT 1 only checks whether any row exists.
            NpgsqlCommand lComm = new NpgsqlCommand(@"
                    SELECT EXISTS(
                     SELECT pc_lancamento.data_emissao, negociacao.id_negociacao, pc_lancamento_parcela.id_pc_lancamento_parcela, 
	                        pc_lancamento.id_pc_lancamento, 
	                        pc_lancamento_parcela.valor, 
                           (pc_comissao_gerada.id_pc_comissao_gerada IS NOT NULL OR 
                            pc_comissao_estorno.id_pc_comissao_estorno IS NOT NULL)::BOOLEAN AS existe_comissao 

                    FROM    pc_lancamento_parcela 

                    INNER JOIN pc_lancamento USING (id_pc_lancamento) 
                    INNER JOIN caixa USING (id_caixa)  
                    INNER JOIN negociacao ON caixa.id_negociacao = negociacao.id_negociacao 

                    LEFT  JOIN pc_comissao_gerada USING (id_pc_lancamento_parcela) 
                    LEFT  JOIN pc_comissao_estorno USING (id_pc_lancamento_parcela) 

                    WHERE   
	                         pc_lancamento_parcela.valor > 0 AND 
	                        (negociacao.valor_total_venda > 0 OR negociacao.valor_total_devolucao > 0) AND 
                             pc_comissao_gerada.id_pc_comissao_gerada IS NULL AND pc_comissao_estorno.id_pc_comissao_estorno IS NULL AND 
                             negociacao.id_usuario = @id_usuario

                    GROUP BY pc_lancamento.data_emissao, negociacao.id_negociacao, pc_lancamento_parcela.id_pc_lancamento_parcela, 
	                         pc_lancamento.id_pc_lancamento, pc_lancamento_parcela.valor, 
	                         pc_comissao_gerada.id_pc_comissao_gerada, pc_comissao_estorno.id_pc_comissao_estorno 
                    
                    LIMIT 1);");

            lComm.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = pIdUsuario;

            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(lComm);
        }

        /// <summary>
        /// Retorna uma lista de comissões ainda não geradas.
        /// Esse método NÃO traz um resultado exatamente igual aos métodos 
        /// ClsComissaoGerada.GetComissoesGeradas() e ClsComissaoEstorno.GetComissoesGeradas()
        /// 
        /// Em ClsComissaoGerada.GetComissoesGeradas( e ClsComissaoEstorno.GetComissoesGeradas() as comissões trazidas podem ser zeradas, 
        /// caso o vendedor não tenha comissões para pagar. Aqui só serão trazidas as comissões que não serão zeradas. Ou seja, 
        /// só serão trazidas val_venda e val_dev que sejam MAIORES do que ZERO.
        /// 
        /// O campo valor não é usado na geração da comissão, mas decidi que seria mais fácil se ele também trouxesse apenas os valores
        /// de vendas ou devoluções > 0 para nova geração
        /// </summary>
        public static List<ClsComissaoNaoGerada> Get(DateTime pInicio, DateTime pFim, Int64 pIdUsuario, Boolean pSomenteNaoGerados)
        {
            // These text fragments are concatenated into the SQL. Only fixed strings are added
            // here, and the values go through parameters.
            string parametroSomenteNaoGerados = "";
            if (pSomenteNaoGerados)
                parametroSomenteNaoGerados = @"AND pc_comissao_gerada.id_pc_comissao_gerada IS NULL AND 
		                          pc_comissao_estorno.id_pc_comissao_estorno IS NULL ";

            string parametroIdUsuario = "";
            // A pIdUsuario of zero or less drops the seller filter and lists every seller. In that
            // case each returned item carries the pIdUsuario passed in, not the row's seller.
            if (pIdUsuario > 0)
                parametroIdUsuario = "AND negociacao.id_usuario = @id_usuario ";
                        
            List<ClsComissaoNaoGerada> lComissoesNaoGeradas = new List<ClsComissaoNaoGerada>();

            // The GROUP BY on the commission ids removes duplicates from the joins. An installment
            // that has both a generated commission and a reversal can still appear once for each
            // pair. When pSomenteNaoGerados is false, existe_comissao tells Gerar whether to
            // update or insert.
            NpgsqlCommand lComm = new NpgsqlCommand(@"
                     SELECT pc_lancamento.data_emissao, negociacao.id_negociacao, pc_lancamento_parcela.id_pc_lancamento_parcela, 
	                        pc_lancamento.id_pc_lancamento, 
	                        pc_lancamento_parcela.valor, 
                            --negociacao.valor_total_venda AS valor,
                           (pc_comissao_gerada.id_pc_comissao_gerada IS NOT NULL OR 
                            pc_comissao_estorno.id_pc_comissao_estorno IS NOT NULL)::BOOLEAN AS existe_comissao 

                    FROM    pc_lancamento_parcela 

                    INNER JOIN pc_lancamento USING (id_pc_lancamento) 
                    INNER JOIN caixa USING (id_caixa)  
                    INNER JOIN negociacao ON caixa.id_negociacao = negociacao.id_negociacao 
                    
                    /*LEFT JOIN negociacao_item_vendido ON negociacao.id_negociacao = negociacao_item_vendido.id_negociacao 
                    LEFT JOIN negociacao_item_devolvido ON negociacao.id_negociacao = negociacao_item_devolvido.id_negociacao */

                    LEFT  JOIN pc_comissao_gerada USING (id_pc_lancamento_parcela) 
                    LEFT  JOIN pc_comissao_estorno USING (id_pc_lancamento_parcela) 

                    WHERE   (pc_lancamento.data_emissao BETWEEN @inicio AND @fim) AND 
	                         pc_lancamento_parcela.valor > 0 AND 
	                        (negociacao.valor_total_venda > 0 OR negociacao.valor_total_devolucao > 0)  
	                         /* AND (negociacao_item_vendido.id_produto IS NOT NULL  OR negociacao_item_devolvido.id_produto IS NOT NULL)  */ 

                            " + parametroSomenteNaoGerados + @" 
	                         
	                        " + parametroIdUsuario + @" 

                    GROUP BY pc_lancamento.data_emissao, negociacao.id_negociacao, pc_lancamento_parcela.id_pc_lancamento_parcela, 
	                         pc_lancamento.id_pc_lancamento, pc_lancamento_parcela.valor, 
	                         pc_comissao_gerada.id_pc_comissao_gerada, pc_comissao_estorno.id_pc_comissao_estorno");

            //Sempre será preenchido para pegar somente as comissões do intervalo da geração.
            lComm.Parameters.Add("@inicio", NpgsqlDbType.Timestamp).Value = pInicio;
            // BETWEEN includes both ends and compares timestamps, so a pFim at midnight leaves out
            // the rest of that day.
            lComm.Parameters.Add("@fim", NpgsqlDbType.Timestamp).Value = pFim;

            if (pIdUsuario > 0)
                lComm.Parameters.Add("@id_usuario", NpgsqlDbType.Bigint).Value = pIdUsuario;

            NpgsqlDataReader lLeitura = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(lComm);
            while (lLeitura.Read())
            {
                //Comissão Não Gerada, Com vendas/devoluções > 0 e com o valor potencial calculado.
                lComissoesNaoGeradas.Add(new ClsComissaoNaoGerada((long)lLeitura["id_pc_lancamento_parcela"], (long)lLeitura["id_pc_lancamento"],
                    (decimal)lLeitura["valor"], pIdUsuario, (bool)lLeitura["existe_comissao"]));
            }
            lLeitura.Close();

            return lComissoesNaoGeradas;
        }
    }
}
