/*
 * Shows a delivery order's courier on a map inside an embedded WebView2 browser. The constructor
 * takes the delivery address and courier from the order. OnLoad prepares the browser environment
 * and a request hook for map tiles, and OnShown then calls MontarMapa. MontarMapa geocodes the
 * customer and company addresses, asks the courier app service for the courier's position, and
 * builds one HTML page with Leaflet markers, an info panel and a script that polls the courier
 * position every ten seconds. Any exception while building the map is shown in a message box and
 * the form closes.
 */
using JalneRo.AppEntregador;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes;
using FenvoVex.Mensagem;
using System;
using System.Threading.Tasks;
using System.Web;
using Microsoft.Web.WebView2.Core;
using FenvoVex.Componentes.Controles.Endereco;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.ConfigConectaEntregador;
using JalneRo.Cadastros.Entregador;
using JalneRo.Padroes.Geolocator;

namespace JalneRo.Comercial.Atendimento.LocalizacaoEntregador
{
    public partial class FrmLocalizacaoEntregador : FrmDefault
    {
        /// <summary>
        /// Courier of the order; its ConectaEntregadorIdVinculacao identifies the courier both in
        /// the initial position request and in the URL the page polls.
        /// </summary>
        private readonly ClsEntregador entregador;
        /// <summary>
        /// Delivery address: it is geocoded for the customer marker and its EnderecoCompletoSemCEP
        /// text is shown in the info panel.
        /// </summary>
        private readonly ClsEndereco endereco;
        /// <summary>
        /// Kept for the customer display name shown in the info panel.
        /// </summary>
        private readonly ClsAtendimentoDeliveryFull atendimentoDeliveryFull;

        /// <summary>
        /// Expects an order that already has a delivery address and a courier, since both are read
        /// here before the form is built.
        /// </summary>
        public FrmLocalizacaoEntregador(ClsAtendimentoDeliveryFull _atendimentoDeliveryFull) : base(false, true)
        {
            atendimentoDeliveryFull = _atendimentoDeliveryFull;
            // If EnderecoDelivery is null, the member access throws a NullReferenceException here
            // and the form is never created.
            endereco = atendimentoDeliveryFull.EnderecoDelivery.Endereco;
            entregador = atendimentoDeliveryFull.Entregador;

            // The fields are set first, but nothing in InitializeComponent reads them; they are
            // only used once the form is shown.
            InitializeComponent();
        }

        /// <summary>
        /// Declared async void so the WebView2 environment can be awaited inside the WinForms load
        /// override.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            // The extra browser argument applies to every browser process started from the
            // environment created below.
            var op = new CoreWebView2EnvironmentOptions("--disable-web-security");
            // A null browser folder selects the installed WebView2 runtime; the user data folder
            // comes from ClsConfig.LocalArquivosMapaEntregadorTemporaria.
            var env = await CoreWebView2Environment.CreateAsync(
                    null,
                    ClsConfig.LocalArquivosMapaEntregadorTemporaria,
                    op
                );

            // CoreWebView2 is null until this await completes, so the settings and the request
            // hook below must come after it.
            await webView21.EnsureCoreWebView2Async(env);

            // Disables browser shortcut keys, the default right-click menu and developer tools, so
            // the embedded page acts only as a map view.
            webView21.CoreWebView2.Settings.AreBrowserAcceleratorKeysEnabled = false;
            webView21.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
            webView21.CoreWebView2.Settings.AreDevToolsEnabled = false;

            // WebResourceRequested fires only for requests that match a registered filter, so only
            // image requests to the OpenStreetMap tile servers reach the handler below.
            webView21.CoreWebView2.AddWebResourceRequestedFilter(
                "*tile.openstreetmap.org/*",
                CoreWebView2WebResourceContext.Image
            );

            // Runs for every filtered tile request and changes it in place before it is sent.
            webView21.CoreWebView2.WebResourceRequested += (sender, args) =>
            {
                var request = args.Request;
                // SetHeader replaces any Referer the browser would send, so each tile request
                // carries the same fixed value.
                request.Headers.SetHeader("Referer", "https://referer.example/api/v1");
            };

            // Because it comes after the awaits, the base Load event is raised only once the
            // WebView2 core is ready.
            base.OnLoad(e);

            // Set after base.OnLoad, so the value is in place after any Load handlers have run.
            MaximizeBox = false;
        }

        /// <summary>
        /// Map building is started here rather than in OnLoad so the form is already on screen when
        /// the loading label updates.
        /// </summary>
        protected override async void OnShown(EventArgs e)
        {
            try
            {
                // Everything in MontarMapa, including the network lookups, runs inside this try,
                // so any failure reaches the handler below.
                await MontarMapa();
            }
            catch (Exception ex)
            {
                // Shows only the exception message, for example the text thrown when the courier
                // position cannot be fetched.
                FrmMensagem.ShowMsg(ex.Message, "Localização do entregador", EnumMensagemButtons.OK, EnumMensagemIcon.Informacao, EnumMensagemDefaultButton.Button1, false, null, null, null, null, null, null);
                // A map cannot be shown without the data that failed to load, so the form closes.
                Close();
            }

            base.OnShown(e);
        }

        /// <summary>
        /// Declared as Task but has no await; the lookups below are plain synchronous calls, and
        /// the page is only loaded by NavigateToString at the end.
        /// </summary>
        private async Task MontarMapa()
        {
            // The browser stays hidden and the label shows progress while the lookups run.
            webView21.Visible = false;
            lblLoading.Visible = true;
            lblLoading.Text = "Buscando localização...";

            // Refresh repaints the label right away, so each stage text appears while the UI
            // thread is busy with the blocking calls that follow.
            lblLoading.Refresh();

            // If ClsConfigConectaEntregador.GetInstancia returns null, the ?. operator passes a
            // null key to the geocoding client.
            var geoLocalizacaoApi = new ClsGeoLocalizacaoHttpClient(ClsConfigConectaEntregador.GetInstancia()?.KeyGoogleMapsApi);
            // Customer coordinates: they are used for the first map centre and for the bounds
            // fitted around the courier.
            var localizacaoCliente = geoLocalizacaoApi.Get(endereco);

            var dadosEmpresa = ClsDadosEmpresa.GetInstancia();
            // The company address is geocoded with the same client and key as the customer
            // address.
            var localizacaoEmpresa = geoLocalizacaoApi.Get(dadosEmpresa.GetEndereco());

            var appEntregadorApi = new ClsAppEntregadorHttpClient();

            // Each stage text is shown before its request, so after a failure the label names the
            // stage that was running.
            lblLoading.Text = "Buscando localização do entregador...";
            lblLoading.Refresh();
            // The ?? operator turns a null result into an exception with a readable message, which
            // OnShown then shows to the user.
            var localizacaoEntregador = appEntregadorApi.GetGeoLocalizacaoEntregador(entregador.ConectaEntregadorIdVinculacao.ToString()) ?? throw new Exception("Não foi possível obter a localização do entregador.");

            lblLoading.Text = "Buscando rota de entrega...";
            lblLoading.Refresh();

            // In the interpolated string {{s}} becomes the literal {s}; Leaflet fills {s}, {z},
            // {x} and {y} with subdomain, zoom and tile numbers, which also match the tile request
            // filter set in OnLoad.
            var url = $"https://{{s}}.tile.openstreetmap.org/{{z}}/{{x}}/{{y}}.png";

            // Wrapped in single quotes so that, inserted into the page script, it becomes a
            // JavaScript string literal assigned to urlApiEntregador.
            string urlApiEntregador = $"'{appEntregadorApi.GetBaseUrl()}Localizacao/entregador/{entregador.ConectaEntregadorIdVinculacao}'";

            // Polling script: every 10000 ms (ten seconds) it requests the courier position and
            // moves markerEntregador to data.lat and data.lon. It also sets the timestamp, which
            // pt-BR formatting with two-digit fields writes as day/month/year plus 24-hour time. A
            // failed request is only logged to the console, so the marker keeps its last position.
            string jsFunction = @"
                        setInterval(async function () {
                            try {
                                let response = await fetch(urlApiEntregador, {
                                    method: 'GET',
                                    headers: {
                                        'Content-Type': 'application/json',
                                        'Chave': '<API_KEY>'
                                    }
                                });

                                if (!response.ok) {
                                    throw new Error('Erro ao buscar localização do entregador');
                                }

                                let data = await response.json();

                                // Atualiza a posição do marcador do entregador
                                markerEntregador.setLatLng([data.lat, data.lon]);
                                dataHoraUltimaAtualizacao = new Date();
                                document.getElementById('infoDataHora').textContent = dataHoraUltimaAtualizacao.toLocaleString('pt-BR', {
                                        day: '2-digit',
                                        month: '2-digit',
                                        year: '2-digit',
                                        hour: '2-digit',
                                        minute: '2-digit',
                                        hour12: false
                                    });
                            } catch (error) {
                                console.error('Erro na requisição: ', error);
                            }
                        }, 10000);";

            // Puts the button 10px below the open info box, for example a box bottom of 120 with
            // no scroll gives top 130px. It does nothing while the box is hidden.
            string clickHeightFunction = @"
                        function updateButtonPosition() {
                                const box = document.getElementById(""infoBox"");
                                const button = document.getElementById(""infoButton"");

                                if (box.style.display === ""none"" || box.style.display === """") return;

                                const spacing = 10;
                                const boxRect = box.getBoundingClientRect();
                                const scrollTop = window.scrollY || document.documentElement.scrollTop;

                                button.style.top = (boxRect.bottom + scrollTop + spacing) + ""px"";
                        }";

            // Makes a card's text expandable by click only when it is cut off, that is when
            // scrollWidth exceeds clientWidth. The dataset.bound flag stops a second listener
            // being added on later calls. After toggling, the button is moved on the next frame,
            // once the new card height has been laid out.
            string expandableTextFunction = @"
                        function enableExpandableText(card) {
                            const p = card.querySelector('.infoText p');
                            if (!p) return;

                            const hasOverflow = p.scrollWidth > p.clientWidth;
                            if (!hasOverflow) return;

                            if(p.dataset.bound) return;
                            p.dataset.bound = true;

                            p.addEventListener('click', () => {
                                card.classList.toggle('expanded');

                                requestAnimationFrame(updateButtonPosition);
                            });
                        }";

            // The button toggles the info box between flex and none and switches its own label.
            // When opening, it waits one animation frame so the cards have real widths before
            // checking overflow and placing the button. When closing, it collapses expanded cards,
            // clears their bound flags and puts the button back at 1vh. The last loop runs once at
            // page load for the Cliente and Endereço de entrega cards only.
            string classManipulators = @"
                var buttonInfo = document.getElementById(""infoButton"");
                buttonInfo.addEventListener(""click"", function () {
                    var box = document.getElementById(""infoBox"");
                    const isOpening = box.style.display === ""none"" || box.style.display === """";

                    box.style.display = isOpening ? ""flex"" : ""none"";
                    this.innerHTML = isOpening ? ""Ocultar informações da entrega"" : ""Exibir informações da entrega"" ;

                    if (isOpening) {
                        requestAnimationFrame(() => {
                            document.querySelectorAll('#infoCard').forEach(enableExpandableText);
                            updateButtonPosition();
                        });
                    } else {
                        document.querySelectorAll('#infoCard').forEach(card => {
                            card.classList.remove('expanded');
                            const p = card.querySelector('.infoText p');

                            if (p) delete p.dataset.bound;
                        });

                        this.style.top = '1vh';
                    }
                });

                document.querySelectorAll(""#infoCard"").forEach(card => {
                    const title = card.querySelector('strong')?.innerText;

                    if (title === 'Cliente' || title === 'Endereço de entrega') {
                        enableExpandableText(card);
                    }
                });";

            // Single-line card text is cut with an ellipsis; the expanded class lets it wrap and
            // the card grow to its content. The bounce2 animation moves the courier icon up 10px
            // twice per 2s cycle, and the map fills the full window height.
            string styleSheet = @"
                        * {
                            padding: 0;
                            margin: 0;
                        }

                        body {
                            overflow: hidden;
                        }

                        img {
                            width: 25px;
                            height: 25px;
                        }

                        @keyframes bounce2 {
                            0%,
                            50%,
                            100% {
                                transform: translateY(0);
                            }
                            25%,
                            75% {
                                transform: translateY(-10px);
                            }
                        }

                        .bounce2 {
                            animation: bounce2 2s ease infinite;
                        }

                        .leaflet-control-attribution.leaflet-control {
                            display: none;
                        }

                        .infoIcon {
                            height: 6vh;
                            width: 4vw;
                            border-radius: 13%;
                            display: flex;
                            align-items: center;
                            justify-content: center;
                            margin-right: 1vw;
                        }

                        .iconRed {
                            background-color: #fdecea;
                        }

                        .iconGreen {
                            background-color: #e6f4ea;
                        }

                        .iconBlue {
                            background-color: #b7b9f1;
                        }

                        .infoText {
                            flex: 1;
                            min-width: 0;
                        }

                        .infoText p {
                            white-space: nowrap;
                            overflow: hidden;
                            text-overflow: ellipsis;
                            cursor: pointer;
                        }

                        #infoCard {
                            display: flex;
                            align-items: center;
                            background-color: white;
                            border-radius: 12px;
                            font-family: Arial, sans-serif;
                            font-size: 14px;

                            width: 30vw;
                            height: 7vh;
                            padding: 15px 10px;

                            transition: height 0.25s ease;
                        }

                        #infoCard.expanded {
                            height: auto;
                            align-items: flex-start;
                        }
                        
                        #infoCard.expanded .infoText p {
                            white-space: normal;
                            overflow: visible;

                            text-wrap: break-word;
                            overflow-wrap: anywhere;
                        }

                        #infoButton {
                            position: absolute;
                            top: 1vh;
                            right: 10px;
                            z-index: 1000;
                            background-color: white;
                            border: 1px solid #ccc;
                            border-radius: 5px;
                            padding: 6px 10px;
                            cursor: pointer;
                            font-family: Arial, sans-serif;
                            font-size: 14px;
                            height: 50px;
                            width: 180px;
                            transition: top 0.25s ease;
                        }

                        #infoBox {
                            background-color: rgb(241, 241, 241);
                            top: 50px;
                            right: 10px;
                            z-index: 999;
                            display: none;
                            /* começa escondido */
                            flex-direction: row;
                            justify-content: space-evenly;
                        }

                        #infoBox p {
                            margin: 5px 0;
                        }

                        #map {
                            width: 100%;
                            height: 100vh;
                        }";

            // Customer marker at lat and lng. iconAnchor [20, 40] places this point of the 30x35
            // icon on the coordinate.
            string markerCliente = @"var markerCliente = L.marker([lat, lng], {
                                        icon: L.icon(
                                            {
                                                iconUrl: 'https://storage.example/app-entregador/cliente_ping.svg',
                                                iconSize: [30, 35],
                                                iconAnchor: [20, 40],
                                                popupAnchor: [0, -32]
                                            }
                                        ),
                                        title: 'Cliente'
                                    }).addTo(map)
                                        .bindPopup('Cliente');";

            // Company marker at latEmpresa and lngEmpresa. These coordinates are not part of the
            // bounds fitted below, so the company can fall outside the first view.
            string markerEmpresa = @"var markerEmpresa = L.marker([latEmpresa, lngEmpresa], {
                                        icon: L.icon(
                                            {
                                                iconUrl: 'https://storage.example/app-entregador/empresa_ping.svg',
                                                iconSize: [30, 35],
                                                iconAnchor: [20, 40],
                                                popupAnchor: [0, -32]
                                            }
                                        ),
                                        title: 'Empresa'
                                    })
                                        .addTo(map)
                                        .bindPopup('Empresa');";

            // The courier marker uses a divIcon with an HTML img so the bounce2 class can animate
            // it. It is declared with var because the polling script moves it later. fitBounds
            // then changes the zoom from the initial 15 so both courier and customer are in view.
            string markerEntregador = @"
                                    var markerEntregador = L.marker([latEntregador, lngEntregador], {
                                        icon: L.divIcon(
                                            {
                                                className: '',
                                                html: `<img src='https://storage.example/app-entregador/entregador_ping.svg' 
                                                                                class='bounce2'
                                                                                style='width:30px; height:35px;'
                                                                            >`,
                                                iconAnchor: [20, 40], // Ponto de ancoragem do ícone
                                                popupAnchor: [0, -40] // Posição do popup em relação ao ícone
                                            }
                                        ),
                                        title: 'Entregador'
                                    }).addTo(map)
                                        .bindPopup('Entregador');
                                    var limitesMapa = new L.LatLngBounds([[latEntregador, lngEntregador], [lat, lng]]);
                                    map.fitBounds(limitesMapa);";

            // The three cards share one id, so the scripts find them with
            // querySelectorAll('#infoCard'). The empty paragraphs are filled by the page script
            // from the values built in C#.
            string bodyHtml = @"
                    <div id='infoBox'>
                        <div id='infoCard'>
                            <div class='infoIcon iconBlue'><img src='https://cdn-icons-png.flaticon.com/512/11193/11193332.png'
                                    alt='marcador cliente'></div>
                            <div class='infoText'>
                                <strong>Cliente</strong>
                                <p id='infoCliente'></p>
                            </div>
                        </div>

                        <div id='infoCard'>
                            <div class='infoIcon iconRed'><img src='https://cdn-icons-png.flaticon.com/512/10904/10904787.png'
                                    alt='marcador endereço'></div>
                            <div class='infoText'>
                                <strong>Endereço de entrega</strong>
                                <p id='infoEndereco'></p>
                            </div>
                        </div>

                        <div id='infoCard'>
                            <div class='infoIcon iconGreen'><img src='https://cdn-icons-png.flaticon.com/512/11134/11134101.png'
                                    alt='marcador horario'></div>
                            <div class='infoText'>
                                <strong>Em trânsito</strong>
                                <p>Última atualização: <span id='infoDataHora'></span></p>
                            </div>
                        </div>
                    </div>

                    <div id='map'></div>

                    <button id='infoButton'>Exibir informações da entrega</button>";

            // Replace swaps a comma decimal separator for a point, so a culture that prints -23,55
            // still yields the JavaScript number -23.55. The name and address go through
            // JavaScriptStringEncode so quotes in them cannot end the quoted literals. The
            // variables are declared before the marker and polling scripts that read them.
            var html = $@"
                <!DOCTYPE html>
                    <html>
                    <head>
                        <link rel='stylesheet' href='https://unpkg.com/leaflet/dist/leaflet.css' />
                        <script src='https://unpkg.com/leaflet/dist/leaflet.js'></script>

                    <style>
                        {styleSheet}
                    </style>
                    </head>
                    <body>
                        {bodyHtml}
                        <script>
                            var urlApiEntregador = {urlApiEntregador};

                            var lat = {localizacaoCliente.Latitude.ToString().Replace(",", ".")};
                            var lng = {localizacaoCliente.Longitude.ToString().Replace(",", ".")};

                            var latEmpresa = {localizacaoEmpresa.Latitude.ToString().Replace(",", ".")}
                            var lngEmpresa = {localizacaoEmpresa.Longitude.ToString().Replace(",", ".")}
                            
                            var latEntregador = {localizacaoEntregador.Latitude.ToString().Replace(",", ".")};
                            var lngEntregador = {localizacaoEntregador.Longitude.ToString().Replace(",", ".")};

                            var dataHoraUltimaAtualizacao = '{DateTime.Now.ToString()}';
                            var enderecoEntrega = '{HttpUtility.JavaScriptStringEncode(endereco.EnderecoCompletoSemCEP.ToString())}';
                            var nomeCliente = '{HttpUtility.JavaScriptStringEncode(atendimentoDeliveryFull.ClienteDisplay)}';

                            document.getElementById('infoDataHora').textContent = dataHoraUltimaAtualizacao;
                            document.getElementById('infoEndereco').textContent = enderecoEntrega;
                            document.getElementById('infoCliente').textContent = nomeCliente;

                            var map = L.map('map').setView([lat, lng], 15);
                            L.tileLayer('{url}', {{ attribution: '&copy; <a href=""https://www.openstreetmap.org/copyright"">OpenStreetMap</a>' }}).addTo(map);

                            {markerCliente}

                            {markerEmpresa}

                            {markerEntregador}


            
                            {jsFunction}

                            {clickHeightFunction}

                            {expandableTextFunction}

                            {classManipulators}
                        </script>
                    </body>
                    </html>";

            // Swaps the label for the browser only after the whole page string has been built
            // without error.
            lblLoading.Visible = false;
            webView21.Visible = true;
            // Developer tools are turned off again right before navigation, as was already done in
            // OnLoad.
            webView21.CoreWebView2.Settings.AreDevToolsEnabled = false;
            // Loads the page from memory instead of from a URL; Leaflet and the icons are still
            // fetched from their remote addresses when it renders.
            webView21.NavigateToString(html);
        }
    }
}
