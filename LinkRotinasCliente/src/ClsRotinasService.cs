/*
 * Reads the client's license id, system version and already-run routine ids from the local
 * database through ClsBDPostgreSQL, then asks the licensing web service which routines to run. Get
 * chains these steps: the license id and executed ids go to GetRotinas, and each returned item
 * becomes a ClsRotina with super-user access level. Each query opens and closes its own connection
 * because the commands are built without one.
 */
using LinkRotinasFramework;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LinkRotinasCliente
{
    public static class ClsRotinasService
    {

    public static Int64 GetIdClienteLicenca()
    {
        var commandIdEmpresa = new NpgsqlCommand("SELECT id_cliente_licenca FROM dados_empresa;");
        
        // An empty dados_empresa table makes ExecuteScalar return null, and this unboxing cast
        // then throws.
        Int64 id_cliente_licenca = (Int64)ClsBDPostgreSQL.ExecutaQueryScalar(commandIdEmpresa);

        return id_cliente_licenca;
    }


    public const Boolean PRODUCAO = true;

        /// <summary>
        /// Referencia 4: Ultimo ponto
        /// </summary>
        public static Int32 GetVersaoSistemaLink()
        {
            //REFERENCIA 4 - O sistema deverá pegar o número da versão do sistema que está no lado CLIENTE
            var commandVersaoEmpresa = new NpgsqlCommand("SELECT split_part(versao_sistema, '.', 4)::integer FROM dados_empresa;");

            var versaoSistemaLink = (Int32)ClsBDPostgreSQL.ExecutaQueryScalar(commandVersaoEmpresa);

             return versaoSistemaLink;
        }

        public static Int32[] GetIdsRotinasExecutadas()
        {
            //REFERENCIA 5: pegando ids log_link_rotinas do BD do cliente
            var commandGetIdsRotinasExecutadas = new NpgsqlCommand("SELECT coalesce(array_agg(id_link_rotina::int), '{}') FROM log_link_rotinas;");

        
            // The coalesce turns an empty log table into an empty array instead of null, so this
            // cast yields an Int32[] of length zero.
            Int32[] idsRotinasExecutadas = (Int32[])ClsBDPostgreSQL.ExecutaQueryScalar(commandGetIdsRotinasExecutadas);
            return idsRotinasExecutadas;
        }
        
        public static List<ClsRotina> Get()
        {
            try
            {
                var idClienteLicenca = GetIdClienteLicenca();
                
                var ws = new wsRotinas.LicencasWebService();

                // A minimum version of 0 from the service becomes null, meaning no minimum is set
                // on the ClsRotina.
                var rotinas = ws.GetRotinas(idClienteLicenca, GetIdsRotinasExecutadas())
                                    .Select(rotina => new ClsRotina(
                                                                    rotina.Id,
                                                                    false
                                                                    ,rotina.Titulo
                                                                    ,rotina.Descricao
                                                                    ,rotina.Script
                                                                    ,rotina.VersaoMinimaSistemaLink != 0 ? (Int32?)rotina.VersaoMinimaSistemaLink : null
                                                                    ,EnumNivelAcesso.SuperUsuario
                                                                    ,rotina.DataCriacao
                                                                    ,null
                                                                   )
                                                     ).ToList();

                return rotinas;
            }
            catch (Exception)
            {
                // Any failure, from the database or the web service, yields an empty list, so
                // callers see the same result as having no pending routines.
                return new List<ClsRotina>();
            }
            
        }

    }
    
}
