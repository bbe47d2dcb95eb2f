/*
 * Holds one C114 record attached to a referenced fiscal document and stores it in PostgreSQL
 * through Npgsql commands run by the framework's shared database object. Validar is the gate: Save
 * and Update call it before building any command, so its checks ensure the Modelo and owner reads
 * that follow never hit null. Save inserts the row and keeps the generated key in _id, which
 * Update and Delete then use to find the row. The owner link is set at construction or by Clone,
 * and is read both for validation and as the parent key on insert.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using FenvoVex;
using System.Data.SqlClient;
using Npgsql;
using System.Xml.Xsl;
using NpgsqlTypes;

namespace GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C114
{
    public class ClsDocSpedFiscalC114
    {
        /// <summary>
        /// Primary key of the stored row; it starts as the constructor argument and Save replaces
        /// it with the key the INSERT returns.
        /// </summary>
        private long _id;
        private ClsNFeDocumentoFiscalReferenciadoModelo _modelo;
        private string _numeroSerieFabricacaoEcf;
        private int? _numeroCaixaEcf;
        private long? _numeroDocumentoFiscal;
        private DateTime _dataEmissao;
        /// <summary>
        /// Parent document: Validar compares the COO and model against it, and Save writes its id
        /// as the foreign key.
        /// </summary>
        private ClsNFeDocumentoFiscalReferenciado _owner;


        public ClsNFeDocumentoFiscalReferenciadoModelo Modelo
        {
            get { return this._modelo; }
            set { this._modelo = value; }
        }

        public string NumeroSerieFabricacaoEcf
        {
            get { return this._numeroSerieFabricacaoEcf; }
            set { this._numeroSerieFabricacaoEcf = value; }
        }

        public int? NumeroCaixaEcf
        {
            get { return this._numeroCaixaEcf; }
            set { this._numeroCaixaEcf = value; }
        }

        public long? NumeroDocumentoFiscal
        {
            get { return this._numeroDocumentoFiscal; }
            set { this._numeroDocumentoFiscal = value; }
        }

        public DateTime DataEmissao
        {
            get { return this._dataEmissao; }
            set { this._dataEmissao = value; }
        }

        /// <summary>
        /// Informação complementar.
        /// </summary>
        public string InformacaoComplementar
        {
            get
            {
                // A null NumeroDocumentoFiscal or serial number formats as empty text, and the
                // date is shown as day/month/four-digit year with any time part dropped; for
                // example, COO 123 and serial X1 give "Cupom fiscal ref. COO 123, emitido no ECF
                // número de série X1, em " followed by the date.
                return string.Format("Cupom fiscal ref. COO {0}, emitido no ECF número de série {1}, em {2}.", 
                    NumeroDocumentoFiscal,
                    NumeroSerieFabricacaoEcf,
                    DataEmissao.ToString("dd/MM/yyyy"));
            }
        }


        /// <summary>
        /// Stores the arguments as given with no checks; nulls are only caught later by Validar.
        /// </summary>
        public ClsDocSpedFiscalC114(long pId, ClsNFeDocumentoFiscalReferenciadoModelo pModelo,
            string pNumeroSerieFabricacaoEcf, int? pNumeroCaixaEcf, long? pNumeroDocumentoFiscal,
            DateTime pDataEmissao, ClsNFeDocumentoFiscalReferenciado pOwner)
        {
            this._id = pId;
            this._modelo = pModelo;
            this._numeroSerieFabricacaoEcf = pNumeroSerieFabricacaoEcf;
            this._numeroCaixaEcf = pNumeroCaixaEcf;
            this._numeroDocumentoFiscal = pNumeroDocumentoFiscal;
            this._dataEmissao = pDataEmissao;
            this._owner = pOwner;
        }

        /// <summary>
        /// Copies every field and keeps the same id and the same model object, but attaches the
        /// copy to pOwner, so Update or Delete on the copy address the same row as the original.
        /// </summary>
        public ClsDocSpedFiscalC114 Clone(ClsNFeDocumentoFiscalReferenciado pOwner)
        {
            return new ClsDocSpedFiscalC114(_id,_modelo, 
                _numeroSerieFabricacaoEcf, _numeroCaixaEcf,_numeroDocumentoFiscal, 
                _dataEmissao, pOwner);
        }

        /// <summary>
        /// Retorna o ID do documento fiscal referenciado.
        /// </summary>
        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Retorna o documento fiscal referenciado onde está contido.
        /// </summary>
        public ClsNFeDocumentoFiscalReferenciado GetOwner()
        {
            return this._owner;
        }

        /// <summary>
        /// Valida os dados do documento fiscal referenciado.
        /// </summary>
        public void Validar()
        {
            // The checks run in this order so that each later step can read what the earlier ones
            // confirmed; the first failure throws a plain Exception whose message is meant for
            // display.
            if(Modelo == null)
                throw new Exception("Modelo não informado.");

            if (String.IsNullOrWhiteSpace(NumeroSerieFabricacaoEcf))
                throw new Exception("Número de série de fabricação do ECF não informado.");

            if (!NumeroCaixaEcf.HasValue)
                throw new Exception("Número do caixa não informado.");

            if (!NumeroDocumentoFiscal.HasValue)
                throw new Exception("Número do documento fiscal não informado.");

            if(GetOwner() == null)
                throw new Exception("Documento fiscal referenciado não informado.");

            // Only a cupom fiscal owner is accepted; any other TipoDocumento falls to default and
            // throws, naming the type's display text.
            switch (GetOwner().TipoDocumento)
            {
                case EnumTipoDocumentoFiscalReferenciado.CupomFiscal:
                    // The COO entered must equal the owner's; for example, 123 against 124 throws.
                    if (NumeroDocumentoFiscal != GetOwner().Coo)
                        throw new Exception("Número COO do registro C114 diferente do documento fiscal referenciado.");

                    if (Modelo.Modelo != GetOwner().Modelo.Modelo)
                        throw new Exception("Modelo do registro C114 diferente do documento fiscal referenciado.");

                    break;

                default:
                    throw new Exception(
                        "Registro C114 inválido para o tipo de documento \"" + GetOwner().TipoDocumentoDisplay + "\".");
            }
        }

        /// <summary>
        /// Insere os dados do documento fiscal referenciado no banco de dados (faz validações antes de inserir).
        /// </summary>
        public void Save()
        {
            // Validating first guarantees that Modelo and the owner are non-null before their
            // members are read into parameters.
            this.Validar();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                INSERT INTO nfe_documento_fiscal_referenciado_sped_fiscal_c114(
                    modelo, 
                    numero_serie_fabricacao_ecf, 
                    numero_caixa_ecf, 
                    numero_documento_fiscal, 
                    data_emissao, 
                    id_nfe_documento_fiscal_referenciado)
                VALUES (
                    @modelo, 
                    @numero_serie_fabricacao_ecf, 
                    @numero_caixa_ecf, 
                    @numero_documento_fiscal, 
                    @data_emissao, 
                    @id_nfe_documento_fiscal_referenciado)
                RETURNING id_nfe_documento_fiscal_referenciado_sped_fiscal_c114;
                ");

            // Values are bound as parameters rather than joined into the SQL text, and the date
            // parameter keeps only the date part.
            cmd.Parameters.Add("@modelo", NpgsqlDbType.Text).Value = this.Modelo.Modelo;
            cmd.Parameters.Add("@numero_serie_fabricacao_ecf", NpgsqlDbType.Text).Value = this._numeroSerieFabricacaoEcf;
            cmd.Parameters.Add("@numero_caixa_ecf", NpgsqlDbType.Integer).Value = this.NumeroCaixaEcf;
            cmd.Parameters.Add("@numero_documento_fiscal", NpgsqlDbType.Integer).Value = this.NumeroDocumentoFiscal;
            cmd.Parameters.Add("@data_emissao", NpgsqlDbType.Date).Value = this.DataEmissao.Date;
            cmd.Parameters.Add("@id_nfe_documento_fiscal_referenciado", NpgsqlDbType.Bigint).Value = this.GetOwner().GetId();

            // The RETURNING clause makes the scalar result the new key, which is cast to long and
            // kept so that later Update and Delete calls find this row.
            this._id = (long)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// Atualiza os dados do documento fiscal referenciado no banco de dados (faz validações antes de atualizar).
        /// </summary>
        public void Update(ClsDocSpedFiscalC114 pDocSpedFiscalC114)
        {
            // The argument is validated, not this instance.
            pDocSpedFiscalC114.Validar();

            NpgsqlCommand cmd = new NpgsqlCommand(@"
                UPDATE nfe_documento_fiscal_referenciado_sped_fiscal_c114 SET 
                    modelo=@modelo, 
                    numero_serie_fabricacao_ecf=@numero_serie_fabricacao_ecf, 
                    numero_caixa_ecf=@numero_caixa_ecf, 
                    numero_documento_fiscal=@numero_documento_fiscal, 
                    data_emissao=@data_emissao
                WHERE 
                    id_nfe_documento_fiscal_referenciado_sped_fiscal_c114 = @id_nfe_documento_fiscal_referenciado_sped_fiscal_c114;
                ");

            // The row is chosen by this instance's id while every column value comes from the
            // argument, so an edited copy can be written over this record; the parent link column
            // is not in the SET list and stays unchanged.
            cmd.Parameters.Add("@id_nfe_documento_fiscal_referenciado_sped_fiscal_c114", NpgsqlDbType.Bigint).Value = this.GetId();
            cmd.Parameters.Add("@modelo", NpgsqlDbType.Text).Value = pDocSpedFiscalC114.Modelo.Modelo;
            cmd.Parameters.Add("@numero_serie_fabricacao_ecf", NpgsqlDbType.Text).Value = pDocSpedFiscalC114.NumeroSerieFabricacaoEcf;
            cmd.Parameters.Add("@numero_caixa_ecf", NpgsqlDbType.Integer).Value = pDocSpedFiscalC114.NumeroCaixaEcf;
            cmd.Parameters.Add("@numero_documento_fiscal", NpgsqlDbType.Integer).Value = pDocSpedFiscalC114.NumeroDocumentoFiscal;
            cmd.Parameters.Add("@data_emissao", NpgsqlDbType.Date).Value = pDocSpedFiscalC114.DataEmissao.Date;

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Exclui os dados do documento fiscal referenciado do banco de dados.
        /// </summary>
        public void Delete()
        {
            // Removes the row whose key equals _id, with no validation first; if Save was never
            // called, _id is still the constructor's value.
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                DELETE FROM nfe_documento_fiscal_referenciado_sped_fiscal_c114 
                WHERE id_nfe_documento_fiscal_referenciado_sped_fiscal_c114 = @id_nfe_documento_fiscal_referenciado_sped_fiscal_c114;");

            cmd.Parameters.Add("@id_nfe_documento_fiscal_referenciado_sped_fiscal_c114", NpgsqlDbType.Bigint).Value = this.GetId();

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

    }
}
