using System;
using System.Globalization;
using System.Threading;

namespace Tests
{
    /// <summary>The program's culture (pt-BR, as the main program's Main sets it) on this thread, until disposed.</summary>
    public sealed class CulturaPtBR : IDisposable
    {
        private readonly CultureInfo _anterior = Thread.CurrentThread.CurrentCulture;

        public CulturaPtBR() { Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR"); }

        public void Dispose() { Thread.CurrentThread.CurrentCulture = _anterior; }
    }
}
