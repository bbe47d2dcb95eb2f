using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Implementa BindingSource padrão
    /// </summary>
    [DefaultEvent(nameof(Sorted_User))]
    public class BindingSourceDefault : BindingSource, IComponentDefault
    {
        private bool _isSorted;
        private ListSortDirection _direcao;
        private PropertyDescriptor _propriedadeUsada;
        private ArrayList _listaOrganizada;
        private ArrayList _listaDesorganizada;
        private bool _supportsSorting_User = true;
        /// <summary>
        /// Items already moved into place by ApplySort; Find skips them and starts its scan at
        /// their count.
        /// </summary>
        private List<object> _itensJaOrganizados = new List<object>();
        private bool _usarSortPadrao = true;

        private EventHandler _sorted_User;
        /// <summary>
        /// Evento executado ao organizar a lista do binding source
        /// </summary>
        [Description("Fulano: evento executado ao organizar a lista do binding source")]
        [DisplayName("[Sorted_User]")]
        public event EventHandler Sorted_User
        {
            // Add replaces any earlier handler, so only the last subscriber runs; remove clears it
            // whatever handler is passed.
            add => _sorted_User = value;
            remove => _sorted_User = null;
        }

        /// <summary>
        /// Obtém se o binding source foi organizado
        /// </summary>
        public override bool IsSorted => _isSorted;

        /// <summary>
        /// Obtém a direção de organização do binding source
        /// </summary>
        public override ListSortDirection SortDirection => _direcao;

        /// <summary>
        /// Obtém a propriedade de organização do binding source
        /// </summary>
        public override PropertyDescriptor SortProperty => _usarSortPadrao ? _propriedadeUsada : base.SortProperty;

        /// <summary>
        /// Obtém se o binding source pode ser organizado
        /// </summary>
        public override bool SupportsSorting => _usarSortPadrao ? _supportsSorting_User : base.SupportsSorting;

        /// <summary>
        /// Obtém ou atualiza se o binding source pode ser organizado
        /// </summary>
        [Description("Fulano: obtém ou atualiza se o binding source pode ser organizado")]
        [DisplayName("[SupportsSorting_User]")]
        public bool SupportsSorting_User
        {
            get { return _supportsSorting_User; }
            set { _supportsSorting_User = value; }
        }

        /// <summary>
        /// Construtor para um binding source padrão
        /// </summary>
        public BindingSourceDefault(IContainer pIContainer) : base(pIContainer)
        {
            // An Enabled shows its source, no user sets it: Mono's ShowDialog disables the form under the dialog (.NET only its
            // window), and its controls wrote their Enabled into the source (a setting's Habilitado turned off).
            CurrencyManager.Bindings.CollectionChanged += (s, e) =>
            {
                if (e.Action == CollectionChangeAction.Add && e.Element is Binding binding && binding.PropertyName == nameof(Control.Enabled))
                    binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            };
        }

        private string _dataMember;

        /// <summary>
        /// The designer sets a child's member before its parent source is bound; Mono's BindingSource drops a member its
        /// source does not list yet (.NET keeps it while initialising), so the member is kept and set again below.
        /// </summary>
        protected override void OnDataMemberChanged(EventArgs e)
        {
            if (DataMember != "")
                _dataMember = DataMember;
            base.OnDataMemberChanged(e);
        }

        /// <summary>
        /// A change that fills an empty list: Mono's CurrencyManager leaves the position at -1 (.NET moves it to the first
        /// item) and its child lists read Current on the metadata change that comes first, so the bound lists take the
        /// items (a reset) and the position moves to the first item before that change, or after the reset. A position past
        /// the list's end (its last items taken out) .NET brings back to the last item on that change, and Mono's grid read it
        /// there ('Parameter name: y' in the return's grid): the reset that comes first brings it back. Mono's Binding
        /// also writes a control's new value back to the source while pushing it (.NET does not), so the bindings are filled
        /// with that write-back off.
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            _contagemAvisada = Count;
            var bindings = new List<Binding>();
            if (CurrencyManager != null) // null while the base constructor lists its source
                foreach (Binding binding in CurrencyManager.Bindings)
                {
                    // Mono's Binding constructor drops its formattingEnabled argument, which the designer passes as true: a
                    // value the source refuses then reaches OnBindingComplete, as in .NET, instead of breaking off the push
                    binding.FormattingEnabled = true;
                    if (binding.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged)
                        bindings.Add(binding);
                }
            bindings.ForEach(it => it.DataSourceUpdateMode = DataSourceUpdateMode.Never);
            try
            {
                PreencherBindings(e);
            }
            finally
            {
                bindings.ForEach(it => it.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged);
            }
            ObservarItem();
        }

        private void PreencherBindings(ListChangedEventArgs e)
        {
            if (DataMember == "" && _dataMember != null && DataSource != null
                && ListBindingHelper.GetListItemProperties(DataSource).Find(_dataMember, false) != null)
            {
                DataMember = _dataMember;
                return;
            }
            if (Count > 0 && CurrencyManager.Position < 0 && e.ListChangedType >= ListChangedType.PropertyDescriptorAdded)
            {
                base.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
                CurrencyManager.Position = 0;
            }
            else if (Count > 0 && CurrencyManager.Position >= Count && e.ListChangedType >= ListChangedType.PropertyDescriptorAdded)
                base.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            base.OnListChanged(e);
            if (Count > 0 && CurrencyManager.Position < 0)
                CurrencyManager.Position = 0;
        }

        private int _contagemAvisada;

        /// <summary>
        /// A position moved to an item added to a list that tells no change (the return's "Inserir" moves to the item it added
        /// before rebinding): .NET's grid passes over a row it does not hold yet, Mono's moved to it ('Parameter name: y'), so
        /// the items the bound lists were not told of are told as added before the position is.
        /// </summary>
        protected override void OnPositionChanged(EventArgs e)
        {
            int avisados = _contagemAvisada, contagem = Count;
            if (Position >= avisados)
                for (int i = avisados; i < contagem; i++)
                    OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, i));
            base.OnPositionChanged(e);
        }

        /// <summary>
        /// Mono reads a control back while its binding writes it, which .NET never does: the value read is then the source's own
        /// </summary>
        private static bool EcoDaFonte(Binding pBinding)
        {
            PropertyDescriptor fonte = pBinding.BindingManagerBase?.GetItemProperties().Find(pBinding.BindingMemberInfo.BindingField, true);
            PropertyDescriptor controle = TypeDescriptor.GetProperties(pBinding.Control).Find(pBinding.PropertyName, true);
            return fonte != null && controle != null && pBinding.BindingMemberInfo.BindingPath == "" && pBinding.BindingManagerBase.Current != null
                && Equals(fonte.GetValue(pBinding.BindingManagerBase.Current), controle.GetValue(pBinding.Control));
        }

        /// <summary>
        /// Executado ao completar o binding
        /// </summary>
        protected override void OnBindingComplete(BindingCompleteEventArgs e)
        {
            switch (e.BindingCompleteState)
            {
                case BindingCompleteState.DataError:
                    MessageBox.Show(e.ErrorText, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case BindingCompleteState.Exception:
                    if (e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate && EcoDaFonte(e.Binding))
                        break;
                    // These messages are compared as text, so they are ignored only when the
                    // runtime reports them in this language; other exceptions show a warning.
                    if (e.Exception.Message == "Seqüência de entrada não estava em um formato incorreto." ||
                        e.Exception.Message == "A cadeia de caracteres de entrada não estava em um formato correto.")
                        break;
                    MessageBox.Show(e.Exception.Message, "Atenção", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    break;
                case BindingCompleteState.Success:
                    break;
                default:
                    // Any state other than these three throws.
                    throw new Exception("'BindingCompleteState' não identificado.");
            }

            // The base event is raised only after any message box is closed.
            base.OnBindingComplete(e);
        }

        private bool _relendo;
        private object _itemObservado;
        private readonly List<KeyValuePair<PropertyDescriptor, EventHandler>> _observados = new List<KeyValuePair<PropertyDescriptor, EventHandler>>();

        /// <summary>
        /// .NET reads every binding of the current item again after one of its properties is written through its descriptor
        /// (a binding or a grid: the property tells its manager, which pushes the item to all its bindings); Mono does not,
        /// so a value worked out from others (an Enabled bound to a calculated property) kept its first state. The current
        /// item's properties are watched (an item that tells its own changes needs none) and, on a write, the bindings are
        /// read again, with Mono's write-back off, but for the focused control of the property written (the one typed in;
        /// another control bound to that property, an Enabled bound to a setting's tick, follows it).
        /// </summary>
        private void ObservarItem()
        {
            if (CurrencyManager == null) return; // null while the base constructor lists its source
            object item = Current;
            if (ReferenceEquals(item, _itemObservado)) return;
            _observados.ForEach(it => it.Key.RemoveValueChanged(_itemObservado, it.Value));
            _observados.Clear();
            _itemObservado = item;
            if (item == null || item is INotifyPropertyChanged) return;
            foreach (PropertyDescriptor propriedade in TypeDescriptor.GetProperties(item))
            {
                string nome = propriedade.Name;
                EventHandler aoEscrever = (s, e) => RelerBindings(nome);
                propriedade.AddValueChanged(item, aoEscrever);
                _observados.Add(new KeyValuePair<PropertyDescriptor, EventHandler>(propriedade, aoEscrever));
            }
        }

        private void RelerBindings(string pPropriedadeEscrita)
        {
            if (_relendo || CurrencyManager == null) return;
            _relendo = true;
            var modos = new List<KeyValuePair<Binding, DataSourceUpdateMode>>();
            try
            {
                foreach (Binding binding in CurrencyManager.Bindings)
                    if (binding.BindingMemberInfo.BindingField != pPropriedadeEscrita || binding.Control?.Focused != true)
                    {
                        modos.Add(new KeyValuePair<Binding, DataSourceUpdateMode>(binding, binding.DataSourceUpdateMode));
                        binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                        binding.ReadValue();
                    }
            }
            finally
            {
                modos.ForEach(it => it.Key.DataSourceUpdateMode = it.Value);
                _relendo = false;
            }
        }

        private readonly HashSet<BindingSource> _relacionados = new HashSet<BindingSource>();

        /// <summary>
        /// A nested binding (Contabilista.Nome) reads a source Mono makes for the member without listening to this one (its
        /// constructor skips what the DataSource setter hooks), so it kept the member of the item current when it was made
        /// (none, for a source bound to its type first): it is given this source again through the setter, and follows the
        /// current item as in .NET.
        /// </summary>
        public override CurrencyManager GetRelatedCurrencyManager(string dataMember)
        {
            CurrencyManager relacionado = base.GetRelatedCurrencyManager(dataMember);
            if (relacionado?.List is BindingSource filho && filho != this && _relacionados.Add(filho))
            {
                filho.DataSource = null;
                filho.DataSource = this;
                filho.DataMember = dataMember;
            }
            return relacionado;
        }

        protected override void OnCurrentChanged(EventArgs e)
        {
            base.OnCurrentChanged(e);
            ObservarItem();
        }

        /// <summary>
        /// O item atual, ou null fora de uma posição da lista (o Mono avisa a troca de posição antes de acertá-la).
        /// </summary>
        public new object Current => Position < 0 || Position >= Count ? null : base.Current;

        /// <summary>
        /// An empty child list: Mono types it by its member's own type (a List&lt;T&gt;) instead of T, and while initialising an
        /// empty list as object, so a nested binding (Produto.Codigo) finds no member; the properties of T (or of the source's
        /// type) are given then, as in .NET. A list with items: Mono types it by its first item, so a grid's columns read the
        /// next rows with a subclass's properties once that item is a subclass (a search list given back the edited record);
        /// the type its indexer gives is taken, as in .NET.
        /// </summary>
        public override PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            PropertyDescriptor membro = (listAccessors == null || listAccessors.Length == 0) && List?.Count == 0 && _dataMember != null && DataSource != null
                ? ListBindingHelper.GetListItemProperties(DataSource).Find(_dataMember, true) : null;
            Type indexador = (listAccessors == null || listAccessors.Length == 0) && List?.Count > 0 && !(List is ITypedList)
                ? List.GetType().GetProperty("Item", new[] { typeof(int) })?.PropertyType : null;
            Type tipo = membro?.PropertyType.GetInterface("IList`1")?.GetGenericArguments()[0]
                ?? (List?.Count == 0 && _dataMember == null ? DataSource as Type : null)
                ?? (indexador != typeof(object) ? indexador : null);
            return tipo != null ? TypeDescriptor.GetProperties(tipo) : base.GetItemProperties(listAccessors);
        }

        /// <summary>
        /// Limpa o binding source segundo regras específicas
        /// </summary>
        public override void Clear()
        {
            // An empty source is left as it is.
            if (Count > 0)
            {
                if (DataSource is Type
                    || DataSource.GetType().Equals(typeof(BindingSource))
                    || DataSource.GetType().IsSubclassOf(typeof(BindingSource)))
                {
                    base.Clear();
                }
                else
                {
                    // Binding to a Type gives an empty list with the same item properties, so
                    // bound columns survive.
                    DataSource = DataSource.GetType();
                }
            }
        }

        /// <summary>
        /// Muda se será usado o sort padrão do componente ou do Net
        /// </summary>
        public void SetUsarSortPadrao(bool pUsarSortPadrao)
        {
            // Selects the custom paths in SortProperty, SupportsSorting, ApplySort and Find; false
            // hands them to BindingSource.
            _usarSortPadrao = pUsarSortPadrao;
        }

        /// <summary>
        /// Organiza a lista do objeto
        /// </summary>
        public override void ApplySort(PropertyDescriptor property, ListSortDirection sort)
        {
            // Custom sort: collect each item's key, sort the keys, then for each position swap in
            // the first unplaced item holding that key. Keys [3,1,2] give [1,3,2], then [1,2,3].
            _propriedadeUsada = property;
            _direcao = sort;

            // A data table or view sorts itself: its rows cannot be set by position.
            if (_usarSortPadrao && !(List is System.Data.DataView))
            {
                _listaOrganizada = new ArrayList();
                _listaDesorganizada = new ArrayList(Count);

                foreach (object item in List)
                {
                    _listaOrganizada.Add(property.GetValue(item));
                    _listaDesorganizada.Add(item);
                }

                // Keys are compared through IComparable; null sorts first and keys of mutually
                // incomparable types throw.
                _listaOrganizada.Sort();

                if (sort == ListSortDirection.Descending)
                {
                    _listaOrganizada.Reverse();
                }

                // Must be reset before the loop, because Find starts scanning at its count, which
                // has to equal i.
                _itensJaOrganizados = new List<object>();

                // The last position needs no pass: once all others hold their keys, it holds the
                // remaining one.
                for (int i = 0; i < Count - 1; i++)
                {
                    int index = Find(property, _listaOrganizada[i]);
                    if (index != i)
                    {
                        // Marking the item placed makes equal keys land in distinct positions.
                        _itensJaOrganizados.Add(this[index]);
                        object value = this[i];
                        this[i] = this[index];
                        this[index] = value;
                    }
                    else
                    {
                        _itensJaOrganizados.Add(this[index]);
                    }
                }

                _itensJaOrganizados = new List<object>();
            }
            else
            {
                base.ApplySort(property, sort);
            }

            _isSorted = true;
            // Reset makes bound controls reread the whole list; both sort paths raise it.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));

            // Dispara o evento de organização do usuário
            if (_sorted_User != null)
            {
                // EventArgs is null; handlers must not read it.
                _sorted_User(this, null);
            }
        }

        /// <summary>
        /// Encontra o item que começa com a pKey dada
        /// </summary>
        public override int Find(PropertyDescriptor prop, object key)
        {
            if (_usarSortPadrao)
            {
                if (Count > 0)
                {
                    // Outside ApplySort the list is empty, so the scan covers every position.
                    // Matching uses Equals, so a boxed
                    // int never equals a long key.
                    for (int i = _itensJaOrganizados.Count; i < Count; i++)
                    {
                        object item = List[i];
                        // Reads the value through the descriptor.
                        object value = prop.GetValue(item);

                        if (value != null)
                        {
                            if (value.Equals(key) && !_itensJaOrganizados.Contains(item))
                            {
                                return i;
                            }
                        }
                        else if ((key == null) && (!_itensJaOrganizados.Contains(item)))
                        {
                            return i;
                        }
                    }
                }

                return -1;
            }
            else
            {
                return base.Find(prop, key);
            }
        }

        /// <summary>
        /// Encontra o item que começa com a pKey dada, fazendo uma busca sequencial a partir da posição dada
        /// </summary>
        public int FindLike(PropertyDescriptor pProp, string pKey)
        {
            if (Count > 0)
            {
                if (pProp != null)
                {

                    // Scans from the item after Position to the end, wraps to 0 and stops after
                    // checking Position, so the current item is tried last. Names "Ana", "Bia",
                    // "Alex" at Position 0 with key "a" give 2.
                    for (int i = (Position == Count - 1 ? 0 : Position + 1); i < Count; i++)
                    {
                        object item = List[i];
                        var prop = pProp.ComponentType.GetProperty(pProp.Name);
                        // Without such a CLR property nothing matches and the loop runs out,
                        // giving -1.
                        if (prop != null)
                        {
                            var valorPropriedade = prop.GetValue(item, null);
                            // Compares only the first character, upper-cased with the current
                            // culture, so a key longer than one character never matches.
                            if (valorPropriedade != null)
                                if ((valorPropriedade.ToString().Length > 0) &&
                                    (valorPropriedade.ToString()[0].ToString().ToUpper().Equals(pKey.ToUpper())))
                                {
                                    return i;
                                }

                            if (i == Position)
                            {
                                break;
                            }

                            if (i == Count - 1)
                            {
                                // Set to -1 because the loop's increment then moves it to 0.
                                i = -1;
                            }
                        }
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Obtém o propertyDescriptorCollection de uma propriedade de um item
        /// </summary>
        public PropertyDescriptorCollection GetPropertiesDescriptor()
        {
            // A null accessor list yields the properties of the list's item type.
            return base.GetItemProperties(null);
        }

        /// <summary>
        /// Obtém o propertyDescriptor de uma propriedade de um item
        /// </summary>
        /// <param name="pName">Nome da propriedade que está localizada no item</param>
        public PropertyDescriptor GetPropertyDescriptor(string pName)
        {
            // Name match is case-sensitive; null when no such property exists.
            return GetPropertiesDescriptor().Find(pName, false);
        }

        /// <summary>
        /// Libera os recursos utilizados pelo componente
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
