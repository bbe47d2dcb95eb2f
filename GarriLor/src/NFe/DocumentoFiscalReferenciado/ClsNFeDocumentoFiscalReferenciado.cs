/*
 * Models one document that an NF-e references (another NF-e, an NFC-e, a CT-e, an NF, an NFP or a
 * fiscal coupon) and stores it in PostgreSQL through Npgsql. Every property forwards to a per-type
 * object held in _tipoDocRef, and setting TipoDocumento swaps that object out, so the type has to
 * be set before the other fields. Validar enforces the per-type rules. Save and Update call it
 * before writing the row and its optional SPED C113 or C114 child inside one unit of work of the
 * framework database, and they roll back on any error. Get rebuilds all references of an NF-e,
 * with their children, from one query that left-joins both child tables. Clone copies a reference
 * and its children onto another owner.
 */
using Npgsql;
using FenvoVex;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C114;
using GarriLor.NFe.DocumentoFiscalReferenciado.TipoDocRef;
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GarriLor.NFe.DocumentoFiscalReferenciado
{
    public class ClsNFeDocumentoFiscalReferenciado : IDataTreatment
    {
        /// <summary>
        /// Database key of the row. It stays 0 until Save stores the key returned by the insert,
        /// unless a constructor is given one; Get and Clone always pass one in.
        /// </summary>
        private long _id;
        /// <summary>
        /// The NF-e this reference belongs to. Save and Update write its id as id_nfe.
        /// </summary>
        private ClsNFeFull _owner;
        /// <summary>
        /// Backing object for every field below. It starts as the NF-e kind, so an object built by
        /// the owner-only constructor is an NF-e reference until TipoDocumento is changed.
        /// </summary>
        private ClsTipoDocRef _tipoDocRef = new ClsTipoDocRefNFe();

        #region PROPERTIES
        public EnumTipoDocumentoFiscalReferenciado TipoDocumento
        {
            get
            {
                return _tipoDocRef.TipoDocumento;
            }
            set
            {
                // Setting the current type again keeps the backing object and all values already
                // held on it.
                if (value == TipoDocumento) //Não fazer nada
                {
                    return;
                }

                // A different type replaces the whole backing object, so values set before this
                // point stay on the old object; callers set the type before any other field.
                _tipoDocRef = ClsTipoDocRef.GetByTipoDocumento(value);
            }
        }

        public string TipoDocumentoDisplay
        {
            get
            {
                // For example, with PagamentoAntecipado true the backing object's display text
                // gets " (Pag. Antecipado)" appended; with false it is returned unchanged.
                return _tipoDocRef.TipoDocumentoDisplay + (this.PagamentoAntecipado ? " (Pag. Antecipado)" : "");
            }
        }

        public ClsNFeDocumentoFiscalReferenciadoModelo Modelo
        {
            get
            {
                return _tipoDocRef.Modelo;
            }
            set
            {
                // May be set to null here; Validar rejects a null model, and Save and Update read
                // Modelo.Modelo only after that check.
                _tipoDocRef.Modelo = value;
            }
        }

        public string ModeloDisplay
        {
            get { return _tipoDocRef.ModeloDisplay; }
        }

        public string ChaveAcesso
        {
            get
            {
                // Validar checks only that a non-blank key is exactly 44 characters long, not what
                // the characters are.
                return _tipoDocRef.ChaveAcesso;
            }
            set
            {
                _tipoDocRef.ChaveAcesso = value;
            }
        }

        public bool PagamentoAntecipado
        {
            get
            {
                return _tipoDocRef.PagamentoAntecipado;
            }
            set
            {
                _tipoDocRef.PagamentoAntecipado = value;
            }
        }

        public string Uf
        {
            get
            {
                return _tipoDocRef.Uf;
            }
            set
            {
                _tipoDocRef.Uf = value;
            }
        }

        public DateTime? MesAnoEmissao
        {
            get
            {
                return _tipoDocRef.MesAnoEmissao;
            }
            set
            {
                _tipoDocRef.MesAnoEmissao = value;
            }
        }

        /// <summary>
        /// Usado como propriedade de próprio para bindings
        /// </summary>
        public DateTime MesAnoEmissaoBinding
        {
            get
            {
                // Falls back to the current time when no month is stored, so a bound date control
                // always has a value; the getter does not store this fallback.
                if (MesAnoEmissao.HasValue)
                    return MesAnoEmissao.Value;
                else
                    return DateTime.Now;
            }
            set
            {
                // The setter always stores a value, so once a binding writes through here
                // MesAnoEmissao can no longer be null.
                MesAnoEmissao = value;
            }
        }

        public string MesAnoEmissaoDisplay
        {
            get { return _tipoDocRef.MesAnoEmissaoDisplay; }
        }

        public string CnpjEmitente
        {
            get
            {
                return _tipoDocRef.CnpjEmitente;
            }
            set
            {
                _tipoDocRef.CnpjEmitente = value;
            }
        }

        public string CpfEmitente
        {
            get
            {
                return _tipoDocRef.CpfEmitente;
            }
            set
            {
                _tipoDocRef.CpfEmitente = value;
            }
        }

        public string CpfCnpjEmitente
        {
            // Read-only combination of CPF and CNPJ; Validar uses it for NFP documents, where
            // either one is accepted.
            get { return _tipoDocRef.CpfCnpjEmitente; }
        }

        public bool IsCpf
        {
            get
            {
                return _tipoDocRef.IsCpf;
            }
            set
            {
                _tipoDocRef.IsCpf = value;
            }
        }

        public bool IsCnpj
        {
            get
            {
                return _tipoDocRef.IsCnpj;
            }
            set
            {
                _tipoDocRef.IsCnpj = value;
            }
        }

        public int? Serie
        {
            get
            {
                return _tipoDocRef.Serie;
            }
            set
            {
                _tipoDocRef.Serie = value;
            }
        }

        public string SerieDisplay
        {
            get { return _tipoDocRef.SerieDisplay; }
        }

        public int Numero
        {
            get
            {
                return _tipoDocRef.Numero;
            }
            set
            {
                _tipoDocRef.Numero = value;
            }
        }

        public string NumeroDisplay
        {
            get { return _tipoDocRef.NumeroDisplay; }
        }

        public string IeEmitente
        {
            get
            {
                return _tipoDocRef.IeEmitente;
            }
            set
            {
                _tipoDocRef.IeEmitente = value;
            }
        }

        public bool IEIsento
        {
            get
            {
                return _tipoDocRef.IEIsento;
            }
            set
            {
                _tipoDocRef.IEIsento = value;
            }
        }

        public bool IENaoIsento
        {
            get { return _tipoDocRef.IENaoIsento; }
        }

        public int NumeroSequencialECF
        {
            get
            {
                return _tipoDocRef.NumeroSequencialECF;
            }
            set
            {
                _tipoDocRef.NumeroSequencialECF = value;
            }
        }

        public string NumeroSequencialECFDisplay
        {
            get
            {
                return _tipoDocRef.NumeroSequencialECFDisplay;
            }
        }

        public long Coo
        {
            get
            {
                return _tipoDocRef.Coo;
            }
            set
            {
                _tipoDocRef.Coo = value;
            }
        }

        public string CooDisplay
        {
            get
            {
                return _tipoDocRef.CooDisplay;
            }
        }

        /// <summary>
        /// The line the automatic observations print for a referenced NF-e.
        /// </summary>
        public string NFeDocumentoFiscalReferenciado => "NF-e referenciada: " + ChaveAcesso;

        /// <summary>
        /// The line the automatic observations print for a referenced fiscal coupon.
        /// </summary>
        public string CupomFiscalReferenciado => "Cupom fiscal referenciado: ECF " + NumeroSequencialECFDisplay + " COO " + CooDisplay;

        public ClsDocSpedFiscalC113 DocSpedFiscalC113
        {
            get
            {
                // C113 and C114 both live on the backing object; Validar refuses both at once, and
                // Save and Update persist whichever one is set.
                return _tipoDocRef.DocSpedFiscalC113;
            }
            set
            {
                _tipoDocRef.DocSpedFiscalC113 = value;
            }
        }

        public ClsDocSpedFiscalC114 DocSpedFiscalC114
        {
            get
            {
                return _tipoDocRef.DocSpedFiscalC114;
            }
            set
            {
                _tipoDocRef.DocSpedFiscalC114 = value;
            }
        }
        #endregion

        #region PUBLIC METHODS
        /// <summary>
        /// Trata-se do construtor "default" da classe, onde inicializa o objeto referente ao documento fiscal
        /// referenciado como sendo da NF-e.
        /// </summary>
        public ClsNFeDocumentoFiscalReferenciado(ClsNFeFull pOwner)
        {
            // A null owner is rejected because Save, Update and Get read the owner's id.
            if (pOwner == null)
                throw new Exception("NF-e não informada.");

            _owner = pOwner;
        }

        /// <summary>
        /// Construtor usado para inicializar um objeto de DocumentoFiscalReferenciado com valores existentes, SEM validações
        /// Ao usar esse construtor, a validação de DocumentoFiscalReferenciado já foi realizada anteriormente.
        /// ATENÇÃO: Utilizar o construtor acima, para usar esse é preciso saber o que está fazendo
        /// </summary>
        public ClsNFeDocumentoFiscalReferenciado(long pId, ClsNFeFull pOwner, ClsTipoDocRef pTipoDocRef)
        {
            // No checks at all here: the owner and the type object are taken as given, and
            // pTipoDocRef is kept by reference, so changes made through it later also show in this
            // object.
            _id = pId;
            _owner = pOwner;
            _tipoDocRef = pTipoDocRef;
        }

        /// <summary>
        /// Construtor usado para inicializar um objeto de DocumentoFiscalReferenciado com valores NOVOS, com validações
        /// Ao usar esse construtor, a validação de DocumentoFiscalReferenciado será realizada.
        /// </summary>
        public ClsNFeDocumentoFiscalReferenciado(long pId, ClsNFeFull pOwner, EnumTipoDocumentoFiscalReferenciado pTipoDocumento, ClsNFeDocumentoFiscalReferenciadoModelo pModelo, string pChaveAcesso, bool pPagamentoAntecipado, string pUF, DateTime? pMesAnoEmissao, string pCnpjEmitente, string pCpfEmitente, int? pSerie, int pNumero, string pIeEmitente, int pNumeroSequencialECF, long pCoo, ClsDocSpedFiscalC113 pDocSpedFiscalC113, ClsDocSpedFiscalC114 pDocSpedFiscalC114)
        {
            if (pOwner == null)
                throw new Exception("NF-e não informada.");

            // Checked up front because every write reads Modelo.Modelo; this is also why Get and
            // Clone throw for a stored or copied reference with no model.
            if (pModelo == null)
            {
                throw new Exception("Informe o modelo do documento fiscal referenciado.");
            }

            _id = pId;
            _owner = pOwner;
            // The type is assigned first because its setter may replace the backing object; every
            // later assignment then lands on the object for pTipoDocumento. No Validar runs here.
            TipoDocumento = pTipoDocumento;
            Modelo = pModelo;
            ChaveAcesso = pChaveAcesso;
            PagamentoAntecipado = pPagamentoAntecipado;
            Uf = pUF;
            MesAnoEmissao = pMesAnoEmissao;
            CnpjEmitente = pCnpjEmitente;
            CpfEmitente = pCpfEmitente;
            Serie = pSerie;
            Numero = pNumero;
            IeEmitente = pIeEmitente;
            NumeroSequencialECF = pNumeroSequencialECF;
            Coo = pCoo;
            DocSpedFiscalC113 = pDocSpedFiscalC113;
            DocSpedFiscalC114 = pDocSpedFiscalC114;
        }

        public ClsNFeDocumentoFiscalReferenciado Clone(ClsNFeFull pOwner)
        {
            // Keeps the same id, so the copy targets the same row in Update or Delete. The
            // children are passed as null and cloned below, so each child clone is built with the
            // copy as its parent rather than the source object.
            ClsNFeDocumentoFiscalReferenciado docFiscRef = new ClsNFeDocumentoFiscalReferenciado(GetId(), pOwner, TipoDocumento, Modelo, ChaveAcesso, PagamentoAntecipado, Uf, MesAnoEmissao, CnpjEmitente, CpfEmitente, Serie, Numero, IeEmitente, NumeroSequencialECF, Coo, null, null);

            if (DocSpedFiscalC113 != null)
                docFiscRef.DocSpedFiscalC113 = DocSpedFiscalC113.Clone(docFiscRef);

            if (DocSpedFiscalC114 != null)
                docFiscRef.DocSpedFiscalC114 = DocSpedFiscalC114.Clone(docFiscRef);

            return docFiscRef;
        }

        public long GetId()
        {
            return _id;
        }

        public ClsNFeFull GetOwner()
        {
            return _owner;
        }

        public void Validar()
        {
            //VALIDÇÕES ACERCA DO DOCUMENTO FISCAL REFERENCIADO
            if (Modelo == null)
                throw new Exception("Modelo do documento inválido.");

            // An access key is required only for NFC-e, NF-e and CT-e; for any type, a non-blank
            // key must be exactly 44 characters long.
            if (string.IsNullOrWhiteSpace(ChaveAcesso) && (TipoDocumento == EnumTipoDocumentoFiscalReferenciado.NFCe || TipoDocumento == EnumTipoDocumentoFiscalReferenciado.NFe || TipoDocumento == EnumTipoDocumentoFiscalReferenciado.CTe))
                throw new Exception("Informe a chave de acesso.");

            if (!string.IsNullOrWhiteSpace(ChaveAcesso) && ChaveAcesso.Length != 44)
                throw new Exception("Chave de acesso inválida.\nA chave de acesso informada não possui 44 caracteres.");

            // NF requires a CNPJ. The next check allows a CNPJ only on NF and NFP, so, for
            // example, an NF-e or a fiscal coupon that carries a CNPJ fails.
            if (string.IsNullOrWhiteSpace(CnpjEmitente) && TipoDocumento == EnumTipoDocumentoFiscalReferenciado.NF)
                throw new Exception("Informe o CNPJ do emitente.");

            if (!string.IsNullOrWhiteSpace(CnpjEmitente) && TipoDocumento != EnumTipoDocumentoFiscalReferenciado.NF && TipoDocumento != EnumTipoDocumentoFiscalReferenciado.NFP)
                throw new Exception("CNPJ não pode ser informado para este tipo de documento.");

            // NFP accepts either a CPF or a CNPJ, but the next check refuses both filled at the
            // same time, for any type.
            if (TipoDocumento == EnumTipoDocumentoFiscalReferenciado.NFP && string.IsNullOrWhiteSpace(CpfCnpjEmitente))
                throw new Exception("Informe o CPF/CNPJ do emitente.");

            if (!string.IsNullOrWhiteSpace(CpfEmitente) && !string.IsNullOrWhiteSpace(CnpjEmitente))
                throw new Exception("Informe apenas o CPF ou o CNPJ.");

            // A fiscal coupon needs a COO above zero and, below, an ECF sequence number above
            // zero; zero counts as missing.
            if (Coo <= 0 && TipoDocumento == EnumTipoDocumentoFiscalReferenciado.CupomFiscal)
                throw new Exception("Informe o COO do cupom fiscal.");

            // The emitter IE is mandatory only for NFP.
            if (string.IsNullOrWhiteSpace(IeEmitente) && TipoDocumento == EnumTipoDocumentoFiscalReferenciado.NFP)
                throw new Exception("Informe o IE do emitente.");

            if (NumeroSequencialECF <= 0 && TipoDocumento == EnumTipoDocumentoFiscalReferenciado.CupomFiscal)
                throw new Exception("Informe o número sequencial do ECF.");

            // NF and NFP need a Numero above zero and a Serie that is present and not negative, so
            // series 0 passes while null or -1 fails.
            if (Numero <= 0 && (TipoDocumento == EnumTipoDocumentoFiscalReferenciado.NF || TipoDocumento == EnumTipoDocumentoFiscalReferenciado.NFP))
                throw new Exception("Informe o número do documento.");

            if ((!Serie.HasValue || Serie < 0) && (TipoDocumento == EnumTipoDocumentoFiscalReferenciado.NF || TipoDocumento == EnumTipoDocumentoFiscalReferenciado.NFP))
                throw new Exception("Informe a série do documento.");

            // The UF is required only for NF and NFP; for other types it may stay blank.
            if (string.IsNullOrWhiteSpace(Uf) && (TipoDocumento == EnumTipoDocumentoFiscalReferenciado.NF || TipoDocumento == EnumTipoDocumentoFiscalReferenciado.NFP))
                throw new Exception("Informe a UF do emitente.");

            // At most one SPED child is allowed. Each child present then runs its own validation,
            // so its errors also surface before anything is written.
            if (DocSpedFiscalC113 != null && DocSpedFiscalC114 != null)
                throw new Exception("Não é permitido ter as informações do registro C113 e C114 ao mesmo tempo.");

            if (DocSpedFiscalC113 != null)
                DocSpedFiscalC113.Validar();

            if (DocSpedFiscalC114 != null)
                DocSpedFiscalC114.Validar();
        }

        public void Save()
        {
            // Runs before the command is built, so an invalid object never reaches the database
            // and Modelo is known to be non-null when Modelo.Modelo is read below.
            Validar();

            #region MONTANDO COMANDO INSERT
            NpgsqlCommand command = new NpgsqlCommand(@"INSERT INTO nfe_documento_fiscal_referenciado(
                        id_nfe, 
                        tipo_documento, 
                        modelo, 
                        chave_acesso, 
                        pagamento_antecipado,
                        uf, 
                        mes_ano_emissao, 
                        cnpj_emitente, 
                        serie, 
                        numero, 
                        cpf_emitente, 
                        ie_emitente, 
                        numero_sequencial_ecf, 
                        coo)
                    VALUES (
                        @id_nfe, 
                        @tipo_documento, 
                        @modelo, 
                        @chave_acesso, 
                        @pagamento_antecipado,
                        @uf, 
                        @mes_ano_emissao, 
                        @cnpj_emitente, 
                        @serie, 
                        @numero, 
                        @cpf_emitente, 
                        @ie_emitente, 
                        @numero_sequencial_ecf, 
                        @coo) 
                    RETURNING id_nfe_documento_fiscal_referenciado;");

            // The owner's id becomes the foreign key that Get later filters on.
            command.Parameters.Add("@id_nfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _owner.GetId();
            command.Parameters.Add("@tipo_documento", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)TipoDocumento;
            command.Parameters.Add("@modelo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = Modelo.Modelo;

            // Blank text fields go in as parameters with no value. Get maps a NULL column back to
            // an empty string, so a blank value and a missing value read back the same.
            if (!string.IsNullOrWhiteSpace(ChaveAcesso))
                command.Parameters.Add("@chave_acesso", NpgsqlTypes.NpgsqlDbType.Varchar).Value = ChaveAcesso;
            else
                command.Parameters.Add("@chave_acesso", NpgsqlTypes.NpgsqlDbType.Varchar);

            if (!string.IsNullOrWhiteSpace(Uf))
                command.Parameters.Add("@uf", NpgsqlTypes.NpgsqlDbType.Varchar).Value = Uf;
            else
                command.Parameters.Add("@uf", NpgsqlTypes.NpgsqlDbType.Varchar);

            if (MesAnoEmissao.HasValue)
                command.Parameters.Add("@mes_ano_emissao", NpgsqlTypes.NpgsqlDbType.Date).Value = MesAnoEmissao.Value;
            else
                command.Parameters.Add("@mes_ano_emissao", NpgsqlTypes.NpgsqlDbType.Date);

            if (!string.IsNullOrWhiteSpace(CnpjEmitente))
                command.Parameters.Add("@cnpj_emitente", NpgsqlTypes.NpgsqlDbType.Varchar).Value = CnpjEmitente;
            else
                command.Parameters.Add("@cnpj_emitente", NpgsqlTypes.NpgsqlDbType.Varchar);

            // Serie is written whenever it is present, including 0, which Validar accepts for NF
            // and NFP.
            if (Serie.HasValue)
                command.Parameters.Add("@serie", NpgsqlTypes.NpgsqlDbType.Integer).Value = Serie;
            else
                command.Parameters.Add("@serie", NpgsqlTypes.NpgsqlDbType.Integer);

            // Numero, the ECF number and COO are written only when above zero; zero or negative
            // values go in without a value, and Get turns NULL back into 0.
            if (Numero > 0)
                command.Parameters.Add("@numero", NpgsqlTypes.NpgsqlDbType.Integer).Value = Numero;
            else
                command.Parameters.Add("@numero", NpgsqlTypes.NpgsqlDbType.Integer);

            if (!string.IsNullOrWhiteSpace(CpfEmitente))
                command.Parameters.Add("@cpf_emitente", NpgsqlTypes.NpgsqlDbType.Varchar).Value = CpfEmitente;
            else
                command.Parameters.Add("@cpf_emitente", NpgsqlTypes.NpgsqlDbType.Varchar);

            if (!string.IsNullOrWhiteSpace(IeEmitente))
                command.Parameters.Add("@ie_emitente", NpgsqlTypes.NpgsqlDbType.Varchar).Value = IeEmitente;
            else
                command.Parameters.Add("@ie_emitente", NpgsqlTypes.NpgsqlDbType.Varchar);

            if (NumeroSequencialECF > 0)
                command.Parameters.Add("@numero_sequencial_ecf", NpgsqlTypes.NpgsqlDbType.Integer).Value = NumeroSequencialECF;
            else
                command.Parameters.Add("@numero_sequencial_ecf", NpgsqlTypes.NpgsqlDbType.Integer);

            if (Coo > 0)
                command.Parameters.Add("@coo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = Coo;
            else
                command.Parameters.Add("@coo", NpgsqlTypes.NpgsqlDbType.Bigint);

            // Always sent, inferred as a boolean from the value; Get casts this column straight to
            // bool, so a NULL there would fail on load.
            command.Parameters.AddWithValue("@pagamento_antecipado", PagamentoAntecipado);
            #endregion

            // The framework singleton supplies the database; BeginWork, CommitWork and RollBack on
            // it bracket the insert and the child saves.
            INFeFrameworkDB bd = ClsNFeFramework.GetInstancia().GetBD();

            try
            {
                bd.BeginWork();
                // The RETURNING clause makes the scalar result the new key, which is cast to long
                // and kept in _id before the children are saved. The children therefore run after
                // the parent row exists in the same unit of work.
                _id = (long)bd.ExecutaQueryScalar(command);

                if (DocSpedFiscalC113 != null)
                    DocSpedFiscalC113.Save();

                if (DocSpedFiscalC114 != null)
                    DocSpedFiscalC114.Save();

                bd.CommitWork();
            }
            catch
            {
                // Any failure in the insert or in a child save undoes the whole unit and rethrows
                // the original exception to the caller.
                bd.RollBack();
                throw;
            }
        }

        /// <summary>
        /// Writes the values of pDocFiscalRef into the row keyed by this object's id, then replaces
        /// the SPED child: this object's current C113 or C114 is deleted and the ones on
        /// pDocFiscalRef are saved, all in one unit of work. Only pDocFiscalRef is validated.
        /// </summary>
        public void Update(ClsNFeDocumentoFiscalReferenciado pDocFiscalRef)
        {
            pDocFiscalRef.Validar();

            NpgsqlCommand command = new NpgsqlCommand(@"UPDATE nfe_documento_fiscal_referenciado SET 
                        id_nfe=@id_nfe, 
                        tipo_documento=@tipo_documento, 
                        modelo=@modelo, 
                        chave_acesso=@chave_acesso, 
                        pagamento_antecipado=@pagamento_antecipado,
                        uf=@uf, 
                        mes_ano_emissao=@mes_ano_emissao, 
                        cnpj_emitente=@cnpj_emitente, 
                        serie=@serie, 
                        numero=@numero, 
                        cpf_emitente=@cpf_emitente, 
                        ie_emitente=@ie_emitente, 
                        numero_sequencial_ecf=@numero_sequencial_ecf, 
                        coo=@coo 
                    WHERE id_nfe_documento_fiscal_referenciado = @id_nfe_documento_fiscal_referenciado;");

            // Every value comes from pDocFiscalRef, including its owner's id, so the row's id_nfe
            // follows whatever owner that object has.
            command.Parameters.Add("@id_nfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pDocFiscalRef._owner.GetId();
            command.Parameters.Add("@tipo_documento", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pDocFiscalRef.TipoDocumento;
            command.Parameters.Add("@modelo", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pDocFiscalRef.Modelo.Modelo;

            if (!string.IsNullOrWhiteSpace(pDocFiscalRef.ChaveAcesso))
                command.Parameters.Add("@chave_acesso", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pDocFiscalRef.ChaveAcesso;
            else
                command.Parameters.Add("@chave_acesso", NpgsqlTypes.NpgsqlDbType.Varchar);

            if (!string.IsNullOrWhiteSpace(pDocFiscalRef.Uf))
                command.Parameters.Add("@uf", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pDocFiscalRef.Uf;
            else
                command.Parameters.Add("@uf", NpgsqlTypes.NpgsqlDbType.Varchar);

            if (pDocFiscalRef.MesAnoEmissao.HasValue)
                command.Parameters.Add("@mes_ano_emissao", NpgsqlTypes.NpgsqlDbType.Date).Value = pDocFiscalRef.MesAnoEmissao.Value;
            else
                command.Parameters.Add("@mes_ano_emissao", NpgsqlTypes.NpgsqlDbType.Date);

            if (!string.IsNullOrWhiteSpace(pDocFiscalRef.CnpjEmitente))
                command.Parameters.Add("@cnpj_emitente", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pDocFiscalRef.CnpjEmitente;
            else
                command.Parameters.Add("@cnpj_emitente", NpgsqlTypes.NpgsqlDbType.Varchar);

            if (pDocFiscalRef.Serie.HasValue)
                command.Parameters.Add("@serie", NpgsqlTypes.NpgsqlDbType.Integer).Value = pDocFiscalRef.Serie;
            else
                command.Parameters.Add("@serie", NpgsqlTypes.NpgsqlDbType.Integer);

            if (pDocFiscalRef.Numero > 0)
                command.Parameters.Add("@numero", NpgsqlTypes.NpgsqlDbType.Integer).Value = pDocFiscalRef.Numero;
            else
                command.Parameters.Add("@numero", NpgsqlTypes.NpgsqlDbType.Integer);

            if (!string.IsNullOrWhiteSpace(pDocFiscalRef.CpfEmitente))
                command.Parameters.Add("@cpf_emitente", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pDocFiscalRef.CpfEmitente;
            else
                command.Parameters.Add("@cpf_emitente", NpgsqlTypes.NpgsqlDbType.Varchar);

            if (!string.IsNullOrWhiteSpace(pDocFiscalRef.IeEmitente))
                command.Parameters.Add("@ie_emitente", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pDocFiscalRef.IeEmitente;
            else
                command.Parameters.Add("@ie_emitente", NpgsqlTypes.NpgsqlDbType.Varchar);

            if (pDocFiscalRef.NumeroSequencialECF > 0)
                command.Parameters.Add("@numero_sequencial_ecf", NpgsqlTypes.NpgsqlDbType.Integer).Value = pDocFiscalRef.NumeroSequencialECF;
            else
                command.Parameters.Add("@numero_sequencial_ecf", NpgsqlTypes.NpgsqlDbType.Integer);

            if (pDocFiscalRef.Coo > 0)
                command.Parameters.Add("@coo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pDocFiscalRef.Coo;
            else
                command.Parameters.Add("@coo", NpgsqlTypes.NpgsqlDbType.Bigint);

            command.Parameters.AddWithValue("@pagamento_antecipado", pDocFiscalRef.PagamentoAntecipado);
            // The key comes from this object rather than pDocFiscalRef, so an edited copy such as
            // one made by Clone still updates this row.
            command.Parameters.Add("@id_nfe_documento_fiscal_referenciado", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            INFeFrameworkDB bd = ClsNFeFramework.GetInstancia().GetBD();

            try
            {
                bd.BeginWork();
                bd.ExecutaQuery(command);

                // Old children are deleted before the new ones are saved. When both objects hold
                // the same child instance, that child is deleted and then saved again.
                if (DocSpedFiscalC113 != null)
                    DocSpedFiscalC113.Delete();

                if (DocSpedFiscalC114 != null)
                    DocSpedFiscalC114.Delete();

                if (pDocFiscalRef.DocSpedFiscalC113 != null)
                    pDocFiscalRef.DocSpedFiscalC113.Save();

                if (pDocFiscalRef.DocSpedFiscalC114 != null)
                    pDocFiscalRef.DocSpedFiscalC114.Save();

                bd.CommitWork();
            }
            catch
            {
                bd.RollBack();
                throw;
            }
        }

        public void Delete()
        {
            // Deletes only the parent row, by this object's id; no delete is issued here for the
            // C113 or C114 rows, and no unit of work is opened.
            NpgsqlCommand command = new NpgsqlCommand(@"DELETE FROM nfe_documento_fiscal_referenciado WHERE id_nfe_documento_fiscal_referenciado = :id_nfe_documento_fiscal_referenciado;");
            command.Parameters.Add(":id_nfe_documento_fiscal_referenciado", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            INFeFrameworkDB bd = ClsNFeFramework.GetInstancia().GetBD();
            bd.ExecutaQuery(command);//Qualquer exceção, deixar passar daqui
        }

        /// <summary>
        /// Loads every reference of pOwner, each with any C113 or C114 child, from one query on
        /// pConnection. An NF-e with no references gives an empty list.
        /// </summary>
        public static List<ClsNFeDocumentoFiscalReferenciado> Get(NpgsqlConnection pConnection, ClsNFeFull pOwner)
        {
            if (pOwner == null)
                throw new Exception("NF-e não informada.");

            // Builds one aliased select entry per possible emitter column; for a column whose full
            // name is col, the entry is "c113.col AS col_c113, ". The trailing ", " lets the list
            // sit just before the c114 columns, and with no columns the text is empty.
            string possiveisEmitentesDocFiscalReferenciado = ClsNFeFramework.GetInstancia().GetPossiveisEmitentesDocumentosFiscaisReferenciados().Any() ? string.Join(", ", ClsNFeFramework.GetInstancia().GetPossiveisEmitentesDocumentosFiscaisReferenciados().Select(it => string.Format("c113.{0} AS {0}_c113", it.ColumnFullName))) + ", " : "";

            // Both child tables are left-joined on the reference key, so a reference without
            // children still yields a row, with NULL in every child column.
            NpgsqlCommand command = new NpgsqlCommand(string.Format(@"
                    SELECT 
	                    doc_ref.id_nfe_documento_fiscal_referenciado, 
	                    doc_ref.id_nfe, 
	                    doc_ref.tipo_documento, 
	                    doc_ref.modelo, 
	                    doc_ref.chave_acesso, 
                        doc_ref.pagamento_antecipado,
	                    doc_ref.uf, 
	                    doc_ref.mes_ano_emissao, 
	                    doc_ref.cnpj_emitente, 
	                    doc_ref.serie, 
	                    doc_ref.numero, 
	                    doc_ref.cpf_emitente, 
	                    doc_ref.ie_emitente, 
	                    doc_ref.numero_sequencial_ecf, 
	                    doc_ref.coo, 
	                
	                    c113.id_nfe_documento_fiscal_referenciado_sped_fiscal_c113, 
	                    c113.tipo_operacao AS tipo_operacao_c113, 
	                    c113.indicador_emitente AS indicador_emitente_c113, 
	                    c113.modelo AS modelo_c113, 
	                    c113.serie AS serie_c113, 
	                    c113.subserie AS subserie_c113, 
	                    c113.numero AS numero_c113, 
	                    c113.data_emissao AS data_emissao_c113, 
	                    c113.chave_acesso AS chave_acesso_c113, 
                        {0}
	
	                    c114.id_nfe_documento_fiscal_referenciado_sped_fiscal_c114, 
	                    c114.modelo AS modelo_c114, 
	                    c114.numero_serie_fabricacao_ecf AS numero_serie_fabricacao_ecf_c114, 
	                    c114.numero_caixa_ecf AS numero_caixa_ecf_c114, 
	                    c114.numero_documento_fiscal AS numero_documento_fiscal_c114, 
	                    c114.data_emissao AS data_emissao_c114
                    FROM 
                        nfe_documento_fiscal_referenciado AS doc_ref
                        LEFT JOIN nfe_documento_fiscal_referenciado_sped_fiscal_c113 AS c113 USING(id_nfe_documento_fiscal_referenciado)
                        LEFT JOIN nfe_documento_fiscal_referenciado_sped_fiscal_c114 AS c114 USING(id_nfe_documento_fiscal_referenciado)
                    WHERE 
                        id_nfe = @id_nfe;", possiveisEmitentesDocFiscalReferenciado));

            command.Parameters.Add("@id_nfe", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOwner.GetId();
            // The caller's connection runs this query and is also passed to GetParticipante below,
            // so all lookups of one load share it.
            command.Connection = pConnection;

            INFeFrameworkDB bd = ClsNFeFramework.GetInstancia().GetBD();
            DataTable table = bd.PreencheDataTable(command, null);

            List<ClsNFeDocumentoFiscalReferenciado> lista = new List<ClsNFeDocumentoFiscalReferenciado>();
            if (table.Rows.Count > 0)
            {
                foreach (DataRow row in table.Rows)
                {
                    long id_nfe_documento_fiscal_referenciado = (long)row["id_nfe_documento_fiscal_referenciado"];
                    ClsNFeFull owner = pOwner;
                    // The stored integer is cast straight to the enum, with no range check.
                    EnumTipoDocumentoFiscalReferenciado tipoDocumento = (EnumTipoDocumentoFiscalReferenciado)(int)row["tipo_documento"];
                    // A NULL model becomes null here, which makes the full constructor below throw
                    // for that row.
                    ClsNFeDocumentoFiscalReferenciadoModelo modelo = row.IsNull("modelo") ? null : ClsNFeDocumentoFiscalReferenciadoModelo.Get((string)row["modelo"]);
                    // NULL text columns become empty strings and NULL counts become 0, the reverse
                    // of how Save writes blank and zero values.
                    string chave_acesso = row.IsNull("chave_acesso") ? "" : (string)row["chave_acesso"];
                    bool pagamento_antecipado = (bool)row["pagamento_antecipado"];
                    string uf = row.IsNull("uf") ? "" : (string)row["uf"];
                    DateTime? mes_ano_emissao = row.IsNull("mes_ano_emissao") ? (DateTime?)null : (DateTime?)row["mes_ano_emissao"];
                    string cnpj_emitente = row.IsNull("cnpj_emitente") ? "" : (string)row["cnpj_emitente"];
                    string cpf_emitente = row.IsNull("cpf_emitente") ? "" : (string)row["cpf_emitente"];
                    int? serie = row.IsNull("serie") ? (int?)null : (int?)row["serie"];


                    // The full constructor checks only the owner and the model, not Validar, so
                    // stored rows that break the per-type rules still load. Children are passed as
                    // null and attached below, so they can receive docFiscRef as their parent.
                    ClsNFeDocumentoFiscalReferenciado docFiscRef = new ClsNFeDocumentoFiscalReferenciado(id_nfe_documento_fiscal_referenciado, owner, tipoDocumento,
                                                                                                            modelo, chave_acesso, pagamento_antecipado, uf, mes_ano_emissao,
                                                                                                            cnpj_emitente, cpf_emitente,
                                                                                                            serie, row.IsNull("numero") ? 0 : (int)row["numero"], row.IsNull("ie_emitente") ? "" : (string)row["ie_emitente"],
                                                                                                            row.IsNull("numero_sequencial_ecf") ? 0 : (int)row["numero_sequencial_ecf"], row.IsNull("coo") ? 0 : (long)row["coo"],
                                                                                                            null, null);


                    // A C113 row exists when its joined key is not NULL.
                    if (!row.IsNull("id_nfe_documento_fiscal_referenciado_sped_fiscal_c113"))
                    {
                        INFeParticipante participante = null;//Preenchendo esse emitente é que indicará que trata sobre um participante válido
                        // The first emitter column with a non-null value wins: its value is
                        // written into the framework's column object and used to look up the
                        // participant. If every emitter column is NULL, the C113 is built with a
                        // null participant.
                        foreach (ClsNFeFrameworkColumnDB it in ClsNFeFramework.GetInstancia().GetPossiveisEmitentesDocumentosFiscaisReferenciados())
                        {
                            if (!row.IsNull(it.ColumnNameOrAlias + "_c113"))
                            {
                                it.ColumnValue = row[it.ColumnNameOrAlias + "_c113"];
                                participante = ClsNFeFramework.GetInstancia().GetParticipante(pConnection, it);
                                break;
                            }
                        }

                        // Type, indicator, model, number and issue date are cast directly, so a
                        // NULL in any of them throws InvalidCastException; series, subseries and
                        // access key may be NULL.
                        docFiscRef.DocSpedFiscalC113 = new ClsDocSpedFiscalC113((long)row["id_nfe_documento_fiscal_referenciado_sped_fiscal_c113"], (EnumTipoOperacaoNF)(int)row["tipo_operacao_c113"], (EnumIndicadorEmitente)(int)row["indicador_emitente_c113"],
                                                                                                    participante, ClsNFeDocumentoFiscalReferenciadoModelo.Get((string)row["modelo_c113"]),
                                                                                                    row.IsNull("serie_c113") ? (int?)null : (int)row["serie_c113"],
                                                                                                    row.IsNull("subserie_c113") ? (int?)null : (int)row["subserie_c113"],
                                                                                                    (int)row["numero_c113"],
                                                                                                    (DateTime)row["data_emissao_c113"],
                                                                                                    row.IsNull("chave_acesso_c113") ? null : (string)row["chave_acesso_c113"], docFiscRef);
                    }

                    if (!row.IsNull("id_nfe_documento_fiscal_referenciado_sped_fiscal_c114"))
                    {
                        // Every C114 column is cast directly, so each one must be non-null
                        // whenever the C114 key is present.
                        docFiscRef.DocSpedFiscalC114 = new ClsDocSpedFiscalC114((long)row["id_nfe_documento_fiscal_referenciado_sped_fiscal_c114"], ClsNFeDocumentoFiscalReferenciadoModelo.Get((string)row["modelo_c114"]), (string)row["numero_serie_fabricacao_ecf_c114"], (int)row["numero_caixa_ecf_c114"], (long)row["numero_documento_fiscal_c114"], (DateTime)row["data_emissao_c114"], docFiscRef);
                    }

                    lista.Add(docFiscRef);
                }
            }

            return lista;
        }
        #endregion

        #region FenvoVex.IDataTreatment
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            // Casts the argument, so passing a different IDataTreatment type throws
            // InvalidCastException before anything is validated or written.
            Update((ClsNFeDocumentoFiscalReferenciado)pNovoObjeto);
        }
        #endregion
    }
}
