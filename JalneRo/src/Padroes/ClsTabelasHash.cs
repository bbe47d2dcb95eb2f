/*
 * Manages per-row MD5 hash columns on the tables listed in the database views of hashed tables.
 * Get reads each table with its hashed column list, and AtualizaHash recomputes the hash of every
 * row in one table. CriaTriggers and RemoveTriggers install or drop the trigger function that
 * keeps hashes current on insert and update. AtualizaHashTabelasEstruturaAlterada compares a list
 * taken from Get before a structure change with the current one and rehashes only the tables that
 * are new or whose column list differs. Every static entry point throws when the company's state
 * has no PAF-ECF profile.
 */
using System;
using System.Collections.Generic;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using Npgsql;

namespace JalneRo.Padroes
{
    public class ClsTabelasHash
    {
        public ClsTabelasHash()
        { }

        /// <summary>
        /// Table name as read from the view; it is placed directly into the SQL text of
        /// AtualizaHash.
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// Column list text from the view, used only to detect structural changes between two Get
        /// results.
        /// </summary>
        public string HashColumns { get; set; }

        public void AtualizaHash()
        {
            // The hash is the md5 of the text form of the row's values, taken from hstore after
            // removing the 'hash' key so the hash never covers itself. Triggers are disabled
            // around the UPDATE so that the row trigger from CriaTriggers, and any other trigger
            // on the table, does not fire for each row.
            NpgsqlCommand command = new NpgsqlCommand(
                string.Format(
                @"
                        ALTER TABLE {0} DISABLE TRIGGER ALL;
                        
                        UPDATE {0} 
                        SET hash = md5(avals(hstore({0}.*) - 'hash'::text)::text);

                        ALTER TABLE {0} ENABLE TRIGGER ALL;", TableName)
            );

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
        }

        public static List<ClsTabelasHash> Get()
        {
			// ND means the state has no PAF-ECF profile, and every static method here stops with
			// an exception in that case.
			if (ClsPerfilRequisitos.GetPerfilRequisitosByUfEmpresa() == PerfilPafEcf.ND)
				throw new Exception("O controle de Hash deve ser feito somente em estados com PAF-ECF.");

			var tabelasHash = new List<ClsTabelasHash>();
			NpgsqlCommand command = new NpgsqlCommand(
                 @"SELECT table_name, hash_columns
                    FROM vw_tabelas_hash_md5_columns;"
            );

			// The callback runs once per row, so an empty view gives an empty list.
			ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(command, delegate (NpgsqlDataReader dr)
			{
				tabelasHash.Add(new ClsTabelasHash
				{
					TableName = dr.GetString(dr.GetOrdinal("table_name")),
					HashColumns = dr.GetString(dr.GetOrdinal("hash_columns"))
				});
			});

			return tabelasHash;
		}

        public static void CriaTriggers()
        {
			if (ClsPerfilRequisitos.GetPerfilRequisitosByUfEmpresa() == PerfilPafEcf.ND)
				throw new Exception("O controle de Hash deve ser feito somente em estados com PAF-ECF.");

			// The trigger function rejects DELETE. On UPDATE it recomputes the hash only if
			// fnc_valida_hash accepts the old row, so a row whose hash was already invalid stays
			// invalid; on INSERT it always computes the hash. The DO block then creates
			// z_atualiza_hash on each table in vw_tabelas_hash. CREATE TRIGGER has no existence
			// check, so running this while the triggers exist makes the block fail.
			NpgsqlCommand command = new NpgsqlCommand(
                @"CREATE OR REPLACE FUNCTION atualiza_hash()
                        RETURNS trigger AS
                    $BODY$
                    BEGIN
	                    IF TG_OP = 'DELETE' THEN
		                    RAISE EXCEPTION 'Função atualiza_hash não pode ser executada no DELETE.';
	                    END IF;

	                    IF TG_OP = 'UPDATE' THEN
	
		                    -- Ana/Bruno: se o Hash estava válido anteriormente, atualiza o mesmo após alteração
		                    IF fnc_valida_hash(hstore(OLD)) THEN
			                    NEW.hash := md5(avals(hstore(NEW) - 'hash'::text)::text);
		                    END IF;
	                    ELSE
		                    -- Se estiver sendo inserido um novo valor, atualiza o Hash
		                    NEW.hash := md5(avals(hstore(NEW) - 'hash'::text)::text);
	                    END IF;
		
	                    RETURN NEW;
                    END
                    $BODY$
                        LANGUAGE plpgsql VOLATILE
                        COST 100;
                    COMMENT ON FUNCTION atualiza_hash() IS 'Bruno: Atualiza o hash do registro inserido/alterado';

                    -- Cria os triggers nas tabelas com Hash
                    DO 
                    $BODY$
                    DECLARE
	                    tabela RECORD;
                    BEGIN
	                    FOR tabela IN SELECT table_name FROM vw_tabelas_hash 
	                    LOOP
		                    EXECUTE 
			                    'CREATE TRIGGER z_atualiza_hash
			                        BEFORE INSERT OR UPDATE
			                        ON '|| tabela.table_name ||'
			                        FOR EACH ROW
			                        EXECUTE PROCEDURE atualiza_hash();';
	                    END LOOP;
                    END
                    $BODY$;"
            );

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
        }

        public static void RemoveTriggers()
        {
			if (ClsPerfilRequisitos.GetPerfilRequisitosByUfEmpresa() == PerfilPafEcf.ND)
				throw new Exception("O controle de Hash deve ser feito somente em estados com PAF-ECF.");

			// Triggers are dropped before the function because PostgreSQL refuses to drop a
			// function that triggers still use, and IF EXISTS lets repeated calls pass.
			NpgsqlCommand command = new NpgsqlCommand(@"-- Remove os triggers nas tabelas com Hash
                    DO 
                    $BODY$
                    DECLARE
	                    tabela RECORD;
                    BEGIN
	                    FOR tabela IN SELECT table_name FROM vw_tabelas_hash 
	                    LOOP
		                    EXECUTE 'DROP TRIGGER IF EXISTS z_atualiza_hash ON '|| tabela.table_name ||';';
	                    END LOOP;
                    END
                    $BODY$;

                    DROP FUNCTION IF EXISTS atualiza_hash();");

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
        }

        public static void AtualizaHashTabelasEstruturaAlterada(List<ClsTabelasHash> pTabelasHashOld)
        {
			if (ClsPerfilRequisitos.GetPerfilRequisitosByUfEmpresa() == PerfilPafEcf.ND)
				throw new Exception("O controle de Hash deve ser feito somente em estados com PAF-ECF.");
			// The old list must come from Get, taken before the structure change, so the column
			// lists can be compared.
			if (pTabelasHashOld == null)
				throw new Exception("Estrutura anterior das tabelas com Hash não carregada.");
            
            var tabelasHashNew = Get();
            var tabelasAAtualizarHash = new List<ClsTabelasHash>();

            foreach (var tabelaNew in tabelasHashNew)
            {
                // Tables are matched by name, and tables present only in the old list are ignored.
                var tabelaOld = pTabelasHashOld.Find(it => it.TableName == tabelaNew.TableName);
                
                // Example: if a table's columns were "a,b" and are now "a,b,c", that table is
                // rehashed. A table missing from the old list is rehashed too.
                if(tabelaOld == null || tabelaOld.HashColumns != tabelaNew.HashColumns)
                    tabelasAAtualizarHash.Add(tabelaNew);
            }
            
            foreach(var tabela in tabelasAAtualizarHash)
                tabela.AtualizaHash();
        }
    }
}
