// Stand-in for CefSharp (Chromium browser engine): Cef.Initialize only records the call, and
// ChromiumWebBrowser hosts the WinForms WebBrowser, raising LoadingStateChanged around each page
// load and reading the page source through the loaded frame. Where the WebBrowser cannot be created
// (no engine on this platform), the control shows a message instead.
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CefSharp
{
    public abstract class CefSettingsBase { }

    public static class Cef
    {
        public static bool? IsInitialized { get; private set; }

        public static bool Initialize(CefSettingsBase settings)
        {
            IsInitialized = true;
            return true;
        }
    }

    public interface IFrame
    {
        string Url { get; }
        Task<string> GetSourceAsync();
    }

    public interface IBrowser
    {
        IFrame FocusedFrame { get; }
    }

    public class LoadingStateChangedEventArgs : EventArgs
    {
        public LoadingStateChangedEventArgs(IBrowser browser, bool isLoading)
        {
            Browser = browser;
            IsLoading = isLoading;
        }

        public IBrowser Browser { get; }

        public bool IsLoading { get; }
    }
}

namespace CefSharp.WinForms
{
    public class CefSettings : CefSettingsBase { }

    public class ChromiumWebBrowser : Control, IBrowser, IFrame
    {
        private readonly string _address;
        private WebBrowser _browser;

        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;

        public ChromiumWebBrowser(string address)
        {
            _address = address;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_browser != null) return;
            try
            {
                _browser = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
                _browser.Navigating += (s, a) => LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(this, true));
                _browser.DocumentCompleted += (s, a) => LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(this, false));
                Controls.Add(_browser);
                _browser.Navigate(_address);
            }
            catch (Exception ex)
            {
                Controls.Add(new Label { Dock = DockStyle.Fill, Text = "Navegador indisponível: " + ex.Message + "\n" + _address });
            }
        }

        public IFrame FocusedFrame { get { return _browser == null ? null : this; } }

        public string Url { get { return OnUiThread(() => _browser.Url?.ToString()); } }

        public Task<string> GetSourceAsync()
        {
            return Task.FromResult(OnUiThread(() => _browser.DocumentText));
        }

        private T OnUiThread<T>(Func<T> read)
        {
            return InvokeRequired ? (T)Invoke(read) : read();
        }
    }
}
