/*
 * Stores and looks up geocoded addresses in the PostgreSQL table geolocalizacao_endereco.
 * GetByEndereco reduces an address object to trimmed, lowercased street, number, district, city
 * and state values and searches for an exact match on all five. Upsert writes the current instance
 * back, inserting a new row or overwriting the row that has the same id. Both run through the
 * shared ClsBDPostgreSQL instance. A lookup only finds rows whose stored text is already
 * lowercased and trimmed, because the comparison is plain equality.
 */
using Npgsql;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using System;

namespace JalneRo.AppEntregador.DataContracts
{
    public class ClsGeolocalizacaoEndereco
    {
        public Guid? IdGeolocalizacaoEndereco { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string Estado { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string LocationType { get; set; }

        /// <summary>
        /// Maps one database row or one geocoding result into an instance; the parameter order
        /// differs from the property order, with locationType placed before the coordinates.
        /// </summary>
        public ClsGeolocalizacaoEndereco(Guid? id, string logradouro, string numero, string bairro, string cidade, string estado, string locationType, double? latitude, double? longitude)
        {
            this.IdGeolocalizacaoEndereco = id;
            this.Logradouro = logradouro;
            this.Numero = numero;
            this.Bairro = bairro;
            this.Cidade = cidade;
            this.Estado = estado;
            // A null latitude or longitude is stored as 0.0, so after construction these two
            // properties never hold null even though they are nullable.
            this.Latitude = latitude ?? default(double);
            this.Longitude = longitude ?? default(double);
            this.LocationType = locationType;
        }

        /// <summary>
        /// Returns null when no row matches; the optional connection is handed to the command as
        /// given.
        /// </summary>
        public static ClsGeolocalizacaoEndereco GetByEndereco(ClsEndereco endereco, NpgsqlConnection connection = null)
        {
            ClsGeolocalizacaoEndereco geolocalizacaoEndereco = null;
            // Trimming and lowercasing every key means inputs that differ only in case or
            // surrounding spaces produce the same query; a null part stays null. The city key
            // comes from the city's DescricaoCidade rather than from an id.
            string numero = endereco.Numero?.ToLower().Trim();
            string bairro = endereco.Bairro?.ToLower().Trim();
            string logradouro = endereco.Logradouro?.ToLower().Trim();
            string cidade = endereco.Cidade?.DescricaoCidade.ToLower().Trim();
            string estado = endereco.SiglaEstado?.ToLower().Trim();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT * 
                FROM geolocalizacao_endereco 
                WHERE 
                    logradouro = @logradouro 
                    AND numero = @numero
                    AND bairro = @bairro
                    AND cidade = @cidade
                    AND estado = @estado;
            ", connection);

            cmd.Parameters.AddWithValue("@logradouro", logradouro);
            cmd.Parameters.AddWithValue("@numero", numero);
            cmd.Parameters.AddWithValue("@bairro", bairro);
            cmd.Parameters.AddWithValue("@cidade", cidade);
            cmd.Parameters.AddWithValue("@estado", estado);

            // The callback builds an instance from the row it receives. If it runs more than once,
            // the last assignment is kept; if it never runs, the method returns null.
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr =>
            {
                geolocalizacaoEndereco = new ClsGeolocalizacaoEndereco(
                    dr.Get<Guid?>("id_geolocalizacao_endereco"),
                    dr.Get<string>("logradouro"),
                    dr.Get<string>("numero"),
                    dr.Get<string>("bairro"),
                    dr.Get<string>("cidade"),
                    dr.Get<string>("estado"),
                    dr.Get<string>("location_type"),
                    dr.Get<double?>("latitude"),
                    dr.Get<double?>("longitude")
                );
            }, false);

            return geolocalizacaoEndereco;
        }

        /// <summary>
        /// Saves this instance with the shared database helper and no explicit connection.
        /// </summary>
        public void Upsert()
        {
            // The conflict target is only the id, so two instances with the same address but
            // different ids become two separate rows.
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                INSERT INTO geolocalizacao_endereco (id_geolocalizacao_endereco, logradouro, numero, bairro, cidade, estado, location_type, latitude, longitude) 
                VALUES (@id_geolocalizacao_endereco, @logradouro, @numero, @bairro, @cidade, @estado, @location_type, @lat, @lon)
                ON CONFLICT (id_geolocalizacao_endereco) DO 
                    UPDATE 
                        SET logradouro = @logradouro, 
                            numero = @numero, 
                            bairro = @bairro, 
                            cidade = @cidade, 
                            estado = @estado, 
                            location_type = @location_type,
                            latitude = @lat, 
                            longitude = @lon;
            ");

            // Assigning a fresh id before binding makes the first call insert a row and keep that
            // id on the instance. Later calls then hit ON CONFLICT and update the same row instead
            // of inserting another.
            if (!this.IdGeolocalizacaoEndereco.HasValue) this.IdGeolocalizacaoEndereco = Guid.NewGuid();

            cmd.Parameters.AddWithValue("@id_geolocalizacao_endereco", this.IdGeolocalizacaoEndereco);
            cmd.Parameters.AddWithValue("@logradouro", this.Logradouro);
            cmd.Parameters.AddWithValue("@numero", this.Numero);
            cmd.Parameters.AddWithValue("@bairro", this.Bairro);
            cmd.Parameters.AddWithValue("@cidade", this.Cidade);
            cmd.Parameters.AddWithValue("@estado", this.Estado);
            cmd.Parameters.AddWithValue("@location_type", this.LocationType);
            cmd.Parameters.AddWithValue("@lat", this.Latitude);
            cmd.Parameters.AddWithValue("@lon", this.Longitude);

            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }
    }
}
