using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using GarriLor.NaturezaOperacao;
using GarriLor.NotaFiscal;

namespace GarriLor.NFe
{
    /// <summary>
    /// The NF-e/NFC-e header as it is stored in table nfe: layout version, recipient, status,
    /// nature of operation, random code, issue mode and the contingency link. ClsNFeFull adds
    /// the items and the XML. A row of the NF-e search (FrmNFeBusca), which hands the picked note
    /// to the NF-e screen by its id.
    /// </summary>
    public abstract partial class ClsNFe : ClsNotaFiscal, FenvoVex.IFrmModeloBuscaItem
    {
        #region Fields
        private string _versao = "4.00";
        private INFeParticipante _destinatario;
        private SituacaoNFe _situacao = SituacaoNFe.EmDigitacao;
        private ClsNaturezaOperacao _naturezaOperacao;
        private int _cNF;
        private EnumTipoEmissao _tipoEmissao = EnumTipoEmissao.EmissaoNormal;
        private ClsNFeTransmissao _ultimaTentativaTransmissao;
        private bool _isPendenciaArquivada;
        private long? _idNFeContingenciaVinculada;
        #endregion

        #region Construtores
        protected ClsNFe(string pVersao, INFeParticipante pDestinatario, SituacaoNFe pSituacaoNFe, ClsNaturezaOperacao pNaturezaOperacao,
            int pCNF, ClsNotaFiscalFull pNotaFiscal, EnumTipoEmissao pTipoEmissao, ClsNFeTransmissao pUltimaTentativaTransmissao,
            bool pIsPendenciaArquivada, EnumIndicadorIntermediador pIndicadorIntermediador, long? pIdNFeContingenciaVinculada)
            : base(pNotaFiscal)
        {
            _versao = pVersao;
            _destinatario = pDestinatario;
            _situacao = pSituacaoNFe;
            _naturezaOperacao = pNaturezaOperacao;
            _cNF = pCNF;
            _tipoEmissao = pTipoEmissao;
            _ultimaTentativaTransmissao = pUltimaTentativaTransmissao;
            _isPendenciaArquivada = pIsPendenciaArquivada;
            _idNFeContingenciaVinculada = pIdNFeContingenciaVinculada;
            // A stored note (read back or cloned) has its number, random code and dates: its key.
            GerarChaveAcesso();
        }

        protected ClsNFe(INFeParticipante pDestinatario, ClsNaturezaOperacao pNaturezaOperacao, ClsNotaFiscalFull pNotaFiscal)
            : base(pNotaFiscal)
        {
            _destinatario = pDestinatario;
            _naturezaOperacao = pNaturezaOperacao;
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// Turned off while invoices are built from stored values, so that the setters do not
        /// check PermiteAlteracao.
        /// </summary>
        public static bool HabilitarControleAlteracao { get; set; } = true;

        public string Versao => _versao;

        public EnumTipoEmissao TipoEmissao
        {
            get { return _tipoEmissao; }
            set { _tipoEmissao = value; }
        }

        public SituacaoNFe Situacao => _situacao;

        public string SituacaoDisplay => FenvoVex.ClsStatica.ClsEnums.ObterDescricao(_situacao);

        public int NumeroNFe
        {
            get { return Numero; }
            set { Numero = value; }
        }

        /// <summary>
        /// The nine-digit number in groups of three, e.g. 000.001.234.
        /// </summary>
        public string NumeroNFeDisplay => Numero.ToString("000000000").Insert(6, ".").Insert(3, ".");

        public int CNF
        {
            get { return _cNF; }
            set { _cNF = value; }
        }

        public ClsNaturezaOperacao NaturezaOperacao
        {
            get { return _naturezaOperacao; }
            set
            {
                if (value != _naturezaOperacao && PermiteAlteracao())
                {
                    _naturezaOperacao = value;
                    OnNaturezaOperacaoChanged();
                }
            }
        }

        public string DescricaoNaturezaOperacao => _naturezaOperacao == null ? "" : _naturezaOperacao.Descricao;

        public ClsNFeTransmissao UltimaTentativaTransmissao
        {
            get { return _ultimaTentativaTransmissao; }
            set { _ultimaTentativaTransmissao = value; }
        }

        public bool IsPendenciaArquivada
        {
            get { return _isPendenciaArquivada; }
            set { _isPendenciaArquivada = value; }
        }

        public long? IdNFeContingenciaVinculada
        {
            get { return _idNFeContingenciaVinculada; }
            set { _idNFeContingenciaVinculada = value; }
        }

        public string RazaoSocialEmitente => GetDadosEmpresa() == null ? "" : GetDadosEmpresa().RazaoSocial;
        public string EnderecoCompletoEmitente => EnderecoCompletoDadosEmpresa;
        public string InscEstadualEmitente => GetDadosEmpresa() == null ? "" : GetDadosEmpresa().InscEstadual;
        public string CNPJEmitente => GetDadosEmpresa() == null ? "" : FenvoVex.ClsStatica.RemoverMascaraCpfCnpj(GetDadosEmpresa().CNPJ);
        public string CPFCNPJEmitenteDisplay => FormatarCpfCnpj(CNPJEmitente);
        public string FoneEmitente => GetDadosEmpresa() == null ? "" : GetDadosEmpresa().Fone;

        public virtual string NomeDisplayDestinatario => RazaoSocialDestinatario;
        public string RazaoSocialDestinatario => _destinatario == null ? "" : _destinatario.RazaoSocial;
        public string CodigoDestinatario => _destinatario == null ? "" : _destinatario.Codigo;
        public string CpfCnpjDestinatario => _destinatario == null ? "" : FormatarCpfCnpj(FenvoVex.ClsStatica.RemoverMascaraCpfCnpj(_destinatario.CpfCnpj));
        #endregion

        #region Métodos
        public INFeParticipante GetDestinatario()
        {
            return _destinatario;
        }

        /// <summary>
        /// Replaces the recipient and raises OnDestinatarioChanged; ClsNFeFull checks the
        /// permissions before calling it.
        /// </summary>
        protected void SetDestinatario(INFeParticipante pDestinatario)
        {
            if (pDestinatario != _destinatario)
            {
                _destinatario = pDestinatario;
                OnDestinatarioChanged();
            }
        }

        public void LimparDestinatario()
        {
            if (PermiteAlteracao())
                SetDestinatario(null);
        }

        public int GetCNF()
        {
            return _cNF;
        }

        /// <summary>
        /// Changes the status; ClsNFeFull raises OnUpdatedSituacao once the new status is saved.
        /// </summary>
        protected void SetSituacaoNFe(SituacaoNFe pSituacao)
        {
            _situacao = pSituacao;
        }

        /// <summary>
        /// Only an invoice still being typed may change; the check is skipped while
        /// HabilitarControleAlteracao is off.
        /// </summary>
        public virtual bool PermiteAlteracao()
        {
            return !HabilitarControleAlteracao || _situacao == SituacaoNFe.EmDigitacao;
        }

        protected virtual void OnNaturezaOperacaoChanged()
        {
        }

        protected virtual void OnDestinatarioChanged()
        {
        }

        /// <summary>
        /// The status stored as text in table nfe, by enum name.
        /// </summary>
        public static SituacaoNFe GetSituacaoNFeByDescricao(string pDescricao)
        {
            if (Enum.TryParse(pDescricao, out SituacaoNFe situacao))
                return situacao;
            throw new Exception("Situação da NF-e inválida: " + pDescricao);
        }

        private static string FormatarCpfCnpj(string pCpfCnpj)
        {
            if (string.IsNullOrEmpty(pCpfCnpj))
                return "";
            if (pCpfCnpj.Length == 14)
                return pCpfCnpj.Insert(12, "-").Insert(8, "/").Insert(5, ".").Insert(2, ".");
            if (pCpfCnpj.Length == 11)
                return pCpfCnpj.Insert(9, "-").Insert(6, ".").Insert(3, ".");
            return pCpfCnpj;
        }

        FenvoVex.IFrmModeloBuscaItem FenvoVex.IFrmModeloBuscaItem.Clone() => (FenvoVex.IFrmModeloBuscaItem)MemberwiseClone();
        #endregion
    }
}
