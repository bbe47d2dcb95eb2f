/*
 * Defines the exceptions for license refusals. Each one only passes its message to Exception.
 * Every type except NenhumaLicencaEncontradaException derives from ControleLicencaException, so a
 * single catch of that base covers the general refusals and the per-module ones alike.
 * NenhumaLicencaEncontradaException derives straight from Exception, so code that must handle it,
 * as FrmLicenca does, has to name it separately.
 */
using System;

namespace JalneRo.Administrativo.Licenca.Exceptions
{
    /// <summary>
    /// Base das recusas do controle de licenças (ClsLicenca): quem a captura abre a tela de licença,
    /// e o polling de licença encerra o sistema após três avisos.
    /// </summary>
    public class ControleLicencaException : Exception
    {
        /// <summary>
        /// The message reaches Exception.Message unchanged, and FrmLicenca shows it to the user as
        /// the license status, so it should be readable text.
        /// </summary>
        public ControleLicencaException(string pMensagem) : base(pMensagem) { }
    }

    /// <summary>
    /// General refusals of the license itself; none adds any state, so callers tell them apart only
    /// by type.
    /// </summary>
    public class LicencaComDadosFicticiosInvalidaException : ControleLicencaException { public LicencaComDadosFicticiosInvalidaException(string pMensagem) : base(pMensagem) { } }
    public class AcessoSuspensoPorOutroDispositivoException : ControleLicencaException { public AcessoSuspensoPorOutroDispositivoException(string pMensagem) : base(pMensagem) { } }
    public class LicencaExpiradaException : ControleLicencaException { public LicencaExpiradaException(string pMensagem) : base(pMensagem) { } }
    public class LicencaSuspensaException : ControleLicencaException { public LicencaSuspensaException(string pMensagem) : base(pMensagem) { } }
    public class QuantidadeDeDispositivosUltrapassouLimiteException : ControleLicencaException { public QuantidadeDeDispositivosUltrapassouLimiteException(string pMensagem) : base(pMensagem) { } }
    public class IntegridadeDaLicencaComprometidaException : ControleLicencaException { public IntegridadeDaLicencaComprometidaException(string pMensagem) : base(pMensagem) { } }

    /// <summary>
    /// Sem licença nenhuma o sistema não abre: o erro segue até quem validou (no login, o login falha).
    /// </summary>
    public class NenhumaLicencaEncontradaException : Exception { public NenhumaLicencaEncontradaException(string pMensagem) : base(pMensagem) { } }

    #region Módulos não autorizados pela licença

    /// <summary>
    /// There is one type per module the license can withhold; as ControleLicencaException
    /// subclasses, they fall into the same catch as the general refusals unless a caller catches
    /// them by type first.
    /// </summary>
    public class TEFNaoAutorizadoException : ControleLicencaException { public TEFNaoAutorizadoException(string pMensagem) : base(pMensagem) { } }
    public class CloudNaoAutorizadoException : ControleLicencaException { public CloudNaoAutorizadoException(string pMensagem) : base(pMensagem) { } }
    public class NFSeNaoAutorizadoException : ControleLicencaException { public NFSeNaoAutorizadoException(string pMensagem) : base(pMensagem) { } }
    public class PixPdvNaoAutorizadoException : ControleLicencaException { public PixPdvNaoAutorizadoException(string pMensagem) : base(pMensagem) { } }
    public class IntegridadePixPdvComprometidaException : ControleLicencaException { public IntegridadePixPdvComprometidaException(string pMensagem) : base(pMensagem) { } }
    public class CatalogoOnlinePlusNaoAutorizadoException : ControleLicencaException { public CatalogoOnlinePlusNaoAutorizadoException(string pMensagem) : base(pMensagem) { } }
    public class LojasOnlineNaoAutorizadoException : ControleLicencaException { public LojasOnlineNaoAutorizadoException(string pMensagem) : base(pMensagem) { } }
    public class TributoneNaoAutorizadoException : ControleLicencaException { public TributoneNaoAutorizadoException(string pMensagem) : base(pMensagem) { } }

    #endregion
}
