/*
 * Loads card-brand rows from the PostgreSQL table sitef_bandeira and writes back edits to their
 * CNPJ. Get builds one object per row, optionally filtered by modulo and codigo. Each object
 * remembers the hash of the CNPJ it was built with. Update uses that to skip the write when
 * nothing changed, validates the CNPJ, saves every column and then records the new hash.
 */
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;

namespace JalneRo.TEF.SiTef.Bandeiras
{
    public class ClsSitefBandeira
    {
        private ClsCNPJ _cnpj = new ClsCNPJ();

        public long Id { get; private set; }
        public string Modulo { get; private set; }
        public string Bandeira { get; private set; }
        public string Tipo { get; private set; }
        public string Codigo { get; private set; }
        /// <summary>
        /// Cnpj is the only publicly settable property. Its value passes through
        /// ClsStatica.RemoverMascaraCpfCnpj into _cnpj, and the getter reads CNPJSemFormatacao back
        /// from it.
        /// </summary>
        public string Cnpj { get => _cnpj.CNPJSemFormatacao; set => _cnpj.CNPJSemFormatacao = ClsStatica.RemoverMascaraCpfCnpj(value); }

        public string Display
        {
            get => $"{ Bandeira } - { Tipo }";
        }

        /// <summary>
        /// Holds the CNPJ string hash from construction or the last completed Update, and Alterado
        /// compares against it.
        /// </summary>
        private int Hash { get; set; }

        public bool Alterado
        {
            get => !(Cnpj.GetHashCode() == Hash);
        }

        public ClsSitefBandeira(long id, string modulo, string bandeira, string tipo, string codigo, string cnpj)
        {
            Id     = id;
            Modulo = modulo;
            Bandeira = bandeira;
            Tipo = tipo;
            Codigo = codigo;
            Cnpj = cnpj;
            Hash = cnpj.GetHashCode();
        }

        public void Update()
        {
            // An unchanged CNPJ means no query is sent.
            if (!Alterado)
                return;

            // Validation runs before any database call, so an invalid CNPJ leaves the row and Hash
            // untouched.
            if (!_cnpj.IsValido)
                throw new Exception($"CNPJ inválido para a bandeira \"{ Codigo } - { Display }\".");

            var cmd = new NpgsqlCommand(@"
                UPDATE sitef_bandeira SET
                    modulo = @modulo,
                    bandeira = @bandeira,
                    tipo = @tipo,
                    codigo = @codigo,
                    cnpj = @cnpj
                WHERE
                    id_sitef_bandeira = @id_sitef_bandeira;
            ");
            cmd.Parameters.AddWithValue("@id_sitef_bandeira", Id);
            cmd.Parameters.AddWithValue("@modulo", Modulo);
            cmd.Parameters.AddWithValue("@bandeira", Bandeira);
            cmd.Parameters.AddWithValue("@tipo", Tipo);
            cmd.Parameters.AddWithValue("@codigo", Codigo);
            cmd.Parameters.AddWithValue("@cnpj", Cnpj);

            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            // This is reached only after ExecutaQuery returns; if it throws, Alterado stays true
            // and a later Update tries again.
            Hash = Cnpj.GetHashCode();
        }

        public static List<ClsSitefBandeira> Get(string modulo = null, string codigo = null)
        {
            List<ClsSitefBandeira> bandeiras = new List<ClsSitefBandeira>();

            // WHERE 1 = 1 lets each optional filter be appended as an AND clause, whichever of
            // them are present.
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
                    * 
                FROM
                    sitef_bandeira
                WHERE
                    1 = 1
            ");

            // Only null skips a filter; an empty string still filters on equality.
            if (modulo != null)
            {
                cmd.CommandText += @"
                    AND modulo = @modulo ";
                cmd.Parameters.AddWithValue("@modulo", modulo);
            }

            if (codigo != null)
            {
                cmd.CommandText += @"
                    AND codigo = @codigo ";
                cmd.Parameters.AddWithValue("@codigo", codigo);
            }

            cmd.CommandText += @"
                ORDER BY 
                    bandeira, tipo, codigo;
            ";

            // The callback adds one object per row read, so no matching rows gives an empty list.
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr => {
                bandeiras.Add(new ClsSitefBandeira(
                    dr.Get<long>("id_sitef_bandeira"),
                    dr.Get<string>("modulo"),
                    dr.Get<string>("bandeira"),
                    dr.Get<string>("tipo"),
                    dr.Get<string>("codigo"),
                    dr.Get<string>("cnpj")
                ));
            });

            return bandeiras;
        }
    }
}
