/*
 * Holds one booklet installment: due date, value, settled and floating flags, document, and a
 * barcode image generated from the installment id. Position and the "n/total" label are computed
 * through the owning ClsCarne, so they reflect that booklet's sorted list when read.
 */
using System;
using BarcodeLib;
using System.Drawing;
using System.Drawing.Imaging;

using JalneRo.Padroes;
using JalneRo.Properties;

namespace JalneRo.Relatorios.Carne
{
    public class ClsCarneItem : ICarneItem
    {
        #region VARIAVEIS GLOBAIS

        private long _idParcela;
        private ClsCarne _owner;
        private string _fonte;

        private DateTime _vencimento;
        private decimal _valor;
        private bool _liquidada;
        private bool _flutuante;
        private string _documento;

        /// <summary>
        /// Used whenever no barcode is generated or a null image is assigned.
        /// </summary>
        private Image _imagem = Resources.imagem_padrao;
        private TYPE _tipoCodBarras = TYPE.EAN8;

        public string Parcela
        {
            // The second of five installments gives "002/005".
            get { return Posicao.ToString("000") + "/" + _owner.NTotalParcelas; }
        }

        public string Fonte
        {
            get { return _fonte; }
        }

        public DateTime Vencimento
        {
            get { return _vencimento; }
        }

        public decimal Valor
        {
            get { return _valor; }
        }

        /// <summary>
        /// Left-pads the id with zeros to seven digits and appends a check digit, so id 42 becomes
        /// "0000042" plus its digit; ids longer than seven digits get no padding.
        /// </summary>
        public string CodigoParcela
        {
            get
            {
                int tam = _idParcela.ToString().Trim().Length;
                int adicionarZero = 7 - tam;
                string numero = "";
                for (int i = 0; i < adicionarZero; i++)
                {
                    numero += "0";
                }
                numero += _idParcela.ToString();
                string cGeral = numero + ClsStatica.CheckDigit(numero);
                return cGeral;
            }
        }

        public int Posicao
        {
            get { return _owner.Posicao(this); }
        }

        public Image Imagem 
        {
            get { return _imagem; }
            // Assigning null restores the default image, so Imagem never holds null.
            set 
            {
                if (value != null)
                    _imagem = value;
                else _imagem = Resources.imagem_padrao;
            }
        }

        public Byte[] ImagemByte
        {
            get
            {
                if (Imagem != null)
                {
                    return FenvoVex.ClsStatica.Converter.ImageToByte(Imagem, ImageFormat.Png);
                }
                else return null;
            }
        }

        public bool Liquidada
        { 
            get { return _liquidada; }
        }

        public bool Flutuante
        {
            get { return _flutuante; }
            set { _flutuante = value; }
        }

        public string Documento
        {
            get { return _documento; }
            set { _documento = value; }
        }

        #endregion

        #region CONSTRUTORES

        /// <summary>
        /// pOwner must not be null because its participant text is read here; only positive ids get
        /// a barcode, others keep the default image.
        /// </summary>
        public ClsCarneItem(long pIdParcela, ClsCarne pOwner, DateTime pVencimento, decimal pValor, bool pLiquidada, bool pFlutuante, string pDocumento)
        {
            _idParcela = pIdParcela;
            _owner = pOwner;
            _fonte = pOwner.ClienteParticipanteDisplay ?? pOwner.ClienteParticipanteDisplay;
            _vencimento = pVencimento;
            _valor = pValor;
            _liquidada = pLiquidada;
            _flutuante = pFlutuante;
            _documento = pDocumento;

            if (_idParcela > 0)
                GerarCodBarra();
        }

        #endregion

        #region METODOS

        public long GetIdParcela()
        {
            return _idParcela;
        }

        public ClsCarne GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Encodes CodigoParcela as EAN-8 through BarcodeLib and stores it through the Imagem
        /// setter.
        /// </summary>
        private void GerarCodBarra()
        {
            BarcodeLib.Barcode b = new Barcode();
            Image img = b.Encode(_tipoCodBarras, CodigoParcela);
            Imagem = img;
        }

        /// <summary>
        /// ClsCarne sorts with this, earliest due date first.
        /// </summary>
        public static int Compare(ClsCarneItem x, ClsCarneItem y)
        {
            return DateTime.Compare(x.Vencimento, y.Vencimento);
        }

        #endregion

    }
}
