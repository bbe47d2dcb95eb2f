/*
 * Carries the choices made for one SPED Fiscal generation as a read-only bundle. Every value is
 * given to the constructor and exposed only through get-only properties. The array and the lists
 * are stored as the references that were passed, so any later change the caller makes to them is
 * visible here.
 */
using System;
using System.Collections.Generic;
using JalneRo.Cadastros.Produto;
using JalneRo.Relatorios.Fiscal.Sped.Registros;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    /// <summary>
    /// Opções escolhidas em FrmSpedFiscal para gerar o SPED Fiscal (ICMS/IPI).
    /// </summary>
    public class ClsSpedFiscalParametros
    {
        private string[] _fileNamesSpedECF;
        private bool _gerarBlocoH;
        private DateTime _dataInventario;
        private EnumSpedMotivoInventario _motivoInventario;
        private List<ClsProduto> _produtosComAlteracaoICMS;
        /// <summary>
        /// The list is exposed by reference, so code that reads Registros1600 can add to or change
        /// the list the caller built.
        /// </summary>
        private List<ClsRegistro1600> _registros1600;
        private bool _gerarInfoIN482018BlocoH020;

        public string[] FileNamesSpedECF => _fileNamesSpedECF;
        public bool GerarBlocoH => _gerarBlocoH;
        public DateTime DataInventario => _dataInventario;
        public EnumSpedMotivoInventario MotivoInventario => _motivoInventario;
        public List<ClsProduto> ProdutosComAlteracaoICMS => _produtosComAlteracaoICMS;
        public List<ClsRegistro1600> Registros1600 => _registros1600;
        public bool GerarInfoIN482018BlocoH020 => _gerarInfoIN482018BlocoH020;

        /// <summary>
        /// No argument is checked, so a null array or list is kept as null.
        /// </summary>
        public ClsSpedFiscalParametros(string[] pFileNamesSpedECF, bool pGerarBlocoH, DateTime pDataInventario, EnumSpedMotivoInventario pMotivoInventario, List<ClsProduto> pProdutosComAlteracaoICMS, List<ClsRegistro1600> pRegistros1600, bool pGerarInfoIN482018BlocoH020)
        {
            _fileNamesSpedECF = pFileNamesSpedECF;
            _gerarBlocoH = pGerarBlocoH;
            _dataInventario = pDataInventario;
            _motivoInventario = pMotivoInventario;
            _produtosComAlteracaoICMS = pProdutosComAlteracaoICMS;
            _registros1600 = pRegistros1600;
            _gerarInfoIN482018BlocoH020 = pGerarInfoIN482018BlocoH020;
        }
    }
}
