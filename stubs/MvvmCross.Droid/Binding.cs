// Replacement of MvvmCross's binding engine and Android views (not served by any registry):
// fluent bindings copy a view model's value into a view property, through a value converter when
// one is named, and again each time the view model raises the property's change; a value the view
// changes itself (typed text, a ticked box, a swiped page) goes back to the view model.
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using Android.Content;
using Android.Views;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Converters;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace MvvmCross.Binding
{
    /// <summary>
    /// Only OneWay is defined in this stub; MvvmCross's MvxBindingMode also has Default, TwoWay,
    /// OneTime and OneWayToSource.
    /// </summary>
    public enum MvxBindingMode { OneWay }
}

namespace MvvmCross.ViewModels
{
    public interface IMvxDataConsumer
    {
        object DataContext { get; set; }
    }
}

namespace MvvmCross.Binding.BindingContext
{
    using MvvmCross.ViewModels;

    public interface IMvxBindingContext : IMvxDataConsumer
    {
        void RegisterBinding(object target, IDisposable binding);
        void ClearAllBindings();
    }

    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; set; }
    }

    /// <summary>
    /// Keeps a data context and the bindings made against it, and rebinds them when it changes.
    /// </summary>
    public class MvxBindingContext : IMvxBindingContext
    {
        private object _dataContext;
        private readonly List<IDisposable> _bindings = new List<IDisposable>();

        public event EventHandler DataContextChanged;

        public object DataContext
        {
            get => _dataContext;
            set
            {
                _dataContext = value;
                DataContextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void RegisterBinding(object target, IDisposable binding)
        {
            lock (_bindings)
                _bindings.Add(binding);
        }

        public void ClearAllBindings()
        {
            List<IDisposable> bindings;
            lock (_bindings)
            {
                bindings = _bindings.ToList();
                _bindings.Clear();
            }
            foreach (var binding in bindings)
                binding.Dispose();
        }
    }

    public class MvxTaskBasedBindingContext : MvxBindingContext, IDisposable
    {
        public void Dispose() => ClearAllBindings();
    }

    public static class MvxBindingContextOwnerExtensions
    {
        public static MvxFluentBindingDescriptionSet<TOwningTarget, TSource> CreateBindingSet<TOwningTarget, TSource>(this TOwningTarget target)
            where TOwningTarget : class, IMvxBindingContextOwner
            => new MvxFluentBindingDescriptionSet<TOwningTarget, TSource>(target);

        public static MvxFluentBindingDescriptionSet<IMvxBindingContextOwner, TSource> CreateBindingSet<TSource>(this IMvxBindingContextOwner target)
            => new MvxFluentBindingDescriptionSet<IMvxBindingContextOwner, TSource>(target);
    }

    /// <summary>
    /// Applied by Apply, or on disposal.
    /// </summary>
    public class MvxFluentBindingDescriptionSet<TOwningTarget, TSource> : IDisposable where TOwningTarget : class, IMvxBindingContextOwner
    {
        private bool _applied;

        public void Dispose()
        {
            if (!_applied)
                Apply();
        }

        private readonly TOwningTarget _owner;
        private readonly List<IMvxApplicableBinding> _bindings = new List<IMvxApplicableBinding>();

        public MvxFluentBindingDescriptionSet(TOwningTarget owner)
        {
            _owner = owner;
        }

        public MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget>(TChildTarget childTarget) where TChildTarget : class
        {
            var description = new MvxFluentBindingDescription<TChildTarget, TSource>(childTarget);
            _bindings.Add(description);
            return description;
        }

        public MvxFluentBindingDescription<TOwningTarget, TSource> Bind() => Bind(_owner);

        public void Apply()
        {
            _applied = true;
            foreach (var binding in _bindings)
                _owner.BindingContext?.RegisterBinding(_owner, new MvxContextBinding(_owner.BindingContext, binding));
        }
    }

    public interface IMvxApplicableBinding
    {
        IDisposable Apply(IMvxBindingContext context);
    }

    /// <summary>
    /// A binding applied to its context's data, and again to each new data context (a row's view
    /// taking another item).
    /// </summary>
    public class MvxContextBinding : IDisposable
    {
        private readonly IMvxBindingContext _context;
        private readonly IMvxApplicableBinding _binding;
        private IDisposable _applied;

        public MvxContextBinding(IMvxBindingContext context, IMvxApplicableBinding binding)
        {
            _context = context;
            _binding = binding;
            _applied = binding.Apply(context);
            if (context is MvxBindingContext owner)
                owner.DataContextChanged += OnDataContextChanged;
        }

        private void OnDataContextChanged(object sender, EventArgs e)
        {
            _applied.Dispose();
            _applied = _binding.Apply(_context);
        }

        public void Dispose()
        {
            if (_context is MvxBindingContext owner)
                owner.DataContextChanged -= OnDataContextChanged;
            _applied.Dispose();
        }
    }

    public class MvxFluentBindingDescription<TTarget, TSource> : IMvxApplicableBinding where TTarget : class
    {
        private readonly TTarget _target;
        private PropertyInfo _targetProperty;
        private MvvmCross.Binding.Bindings.Target.IMvxTargetBinding _targetBinding;
        private bool _clickTarget;
        private bool? _shownWhen;
        private string _sourcePath;
        private IMvxValueConverter _converter;
        private object _converterParameter;
        private bool _oneWay;

        public MvxFluentBindingDescription(TTarget target)
        {
            _target = target;
        }

        /// <summary>
        /// The view shows the source and does not change it.
        /// </summary>
        public MvxFluentBindingDescription<TTarget, TSource> OneWay()
        {
            _oneWay = true;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetProperty)
        {
            _targetProperty = typeof(TTarget).GetProperty(MemberName(targetProperty.Body));
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> For(string targetPropertyName)
        {
            _targetProperty = _target.GetType().GetProperty(targetPropertyName);
            _targetBinding = MvvmCross.Binding.Bindings.Target.Construction.MvxTargetBindingFactoryRegistry.Create(_target, targetPropertyName);
            if (_targetBinding != null)
                _oneWay = true;
            _clickTarget = targetPropertyName == "Click" && _target is View;
            // "Visible" and "Hidden" show or hide (Gone) a view as the source is set or not: not
            // null, false, zero, empty text or an empty list.
            if (_target is View && targetPropertyName is "Visible" or "Hidden")
            {
                _shownWhen = targetPropertyName == "Visible";
                _targetProperty = typeof(View).GetProperty(nameof(View.Visibility));
                _oneWay = true;
            }
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourceProperty)
        {
            _sourcePath = MemberPath(sourceProperty.Body);
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(string sourcePath)
        {
            _sourcePath = sourcePath;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion(string converterName, object converterParameter = null)
            => WithConversion(MvxValueConverterRegistry.Find(converterName), converterParameter);

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion(IMvxValueConverter converter, object converterParameter = null)
        {
            _converter = converter;
            _converterParameter = converterParameter;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion<TConverter>(object converterParameter = null) where TConverter : IMvxValueConverter, new()
            => WithConversion(new TConverter(), converterParameter);

        private static string MemberName(Expression expression)
            => (expression is UnaryExpression unary ? unary.Operand : expression) is MemberExpression member ? member.Member.Name : null;

        private static string MemberPath(Expression expression)
        {
            var parts = new List<string>();
            var current = expression is UnaryExpression unary ? unary.Operand : expression;
            while (current is MemberExpression member)
            {
                parts.Insert(0, member.Member.Name);
                current = member.Expression;
            }
            return string.Join(".", parts);
        }

        /// <summary>
        /// Copies the source value now and at each change of a property along the path ('text' is
        /// that text); a source property the data context's type lacks gives the target its type's
        /// default, as a failing converter does, and no data context leaves the target as it is. It
        /// listens before the first copy, and one copy runs at a time, so a change made on another
        /// thread meanwhile is not lost. Where the view reports its own change of the target, the
        /// binding is two-way (unless OneWay): the new value is set on the source's last property.
        /// </summary>
        public IDisposable Apply(IMvxBindingContext context)
        {
            if (_clickTarget)
                return ApplyClick(context);
            var first = _sourcePath?.Split('.', '[')[0];
            var literal = first?.StartsWith('\'') == true;
            var updating = false;
            void Update()
            {
                if (_targetBinding == null && (_targetProperty == null || !_targetProperty.CanWrite) || first != null && !literal && context.DataContext == null)
                    return;
                lock (this)
                {
                    // A source property the type lacks, or a converter that fails, gives the target
                    // its type's default.
                    var failed = first != null && !literal && context.DataContext.GetType().GetProperty(first) == null;
                    var value = failed ? null : Read(context.DataContext, _sourcePath);
                    try
                    {
                        if (_converter != null && !failed)
                            value = _converter.Convert(value, _targetBinding != null ? typeof(object) : _targetProperty.PropertyType, _converterParameter, System.Globalization.CultureInfo.CurrentUICulture);
                    }
                    catch (Exception)
                    {
                        failed = true;
                    }
                    if (failed)
                        value = _targetBinding == null && _targetProperty.PropertyType.IsValueType ? Activator.CreateInstance(_targetProperty.PropertyType) : null;
                    if (_targetBinding != null)
                    {
                        _targetBinding.SetValue(value);
                        return;
                    }
                    // A text shows any other value as its text.
                    if (_converter == null && value != null && value is not string && _targetProperty.PropertyType == typeof(string))
                        value = Convert.ToString(value, System.Globalization.CultureInfo.CurrentUICulture);
                    if (_shownWhen != null)
                        value = IsSet(value) == _shownWhen ? ViewStates.Visible : ViewStates.Gone;
                    updating = true;
                    try
                    {
                        _targetProperty.SetValue(_target, value);
                    }
                    catch (ArgumentException)
                    {
                    }
                    finally
                    {
                        updating = false;
                    }
                }
            }

            void UpdateSource()
            {
                if (updating || string.IsNullOrEmpty(_sourcePath))
                    return;
                var owner = Read(context.DataContext, _sourcePath.Contains('.') ? _sourcePath[.._sourcePath.LastIndexOf('.')] : null);
                var property = owner?.GetType().GetProperty(_sourcePath.Split('.')[^1]);
                if (property?.CanWrite != true)
                    return;
                try
                {
                    var value = _targetProperty.GetValue(_target);
                    if (_converter != null)
                        value = _converter.ConvertBack(value, property.PropertyType, _converterParameter, System.Globalization.CultureInfo.CurrentUICulture);
                    // Typed text goes to a number as its value.
                    else if (value is string text && property.PropertyType != typeof(string))
                        value = Convert.ChangeType(text, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType, System.Globalization.CultureInfo.InvariantCulture);
                    property.SetValue(owner, value);
                }
                catch (Exception e) when (e is ArgumentException or NotSupportedException or FormatException or InvalidCastException or OverflowException)
                {
                }
            }

            // Each object along the path is listened to: the data context for the first property,
            // its value for the second, and so on. A change listens anew only after the object
            // that changed, so the binding keeps its place among the handlers of those that stay.
            var names = _sourcePath?.Split('.').Select(name => name.Split('[')[0]).ToArray() ?? new string[0];
            var listened = new INotifyPropertyChanged[Math.Max(names.Length, 1)];
            PropertyChangedEventHandler handler = null;
            void Listen(int from)
            {
                lock (listened)
                {
                    object owner = context.DataContext;
                    for (var i = 0; i < listened.Length; i++)
                    {
                        if (i >= from && listened[i] != owner)
                        {
                            if (listened[i] != null)
                                listened[i].PropertyChanged -= handler;
                            listened[i] = owner as INotifyPropertyChanged;
                            if (listened[i] != null)
                                listened[i].PropertyChanged += handler;
                        }
                        owner = i < names.Length ? owner?.GetType().GetProperty(names[i])?.GetValue(owner) : null;
                    }
                }
            }
            handler = (sender, e) =>
            {
                if (string.IsNullOrEmpty(e.PropertyName) || names.Contains(e.PropertyName))
                {
                    int level;
                    lock (listened)
                        level = Array.IndexOf(listened, sender);
                    Listen(level + 1);
                    Update();
                }
            };
            Listen(0);
            var change = _oneWay ? null : TargetChange();
            var changed = change == null ? null : MvxTargetListener.Create(change.EventHandlerType, UpdateSource);
            change?.AddEventHandler(_target, changed);
            Update();
            return new Unsubscriber(() =>
            {
                lock (listened)
                    foreach (var source in listened.Where(source => source != null))
                        source.PropertyChanged -= handler;
                change?.RemoveEventHandler(_target, changed);
                // A list lets go of its items with its binding.
                if (_targetProperty?.Name == "ItemsSource" && _target is MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView or MvvmCross.DroidX.RecyclerView.MvxRecyclerView or MvvmCross.Platforms.Android.Binding.Views.MvxListView)
                    _targetProperty.SetValue(_target, null);
            });
        }

        private static bool IsSet(object value) => value switch
        {
            null => false,
            bool flag => flag,
            string text => text.Length > 0,
            IEnumerable items => items.GetEnumerator().MoveNext(),
            IConvertible number and not DateTime => Convert.ToDouble(number, System.Globalization.CultureInfo.InvariantCulture) != 0,
            _ => true
        };

        /// <summary>
        /// "Click": a tap on the view runs the source's command, where it can run. The view is
        /// enabled as the command can run, now and at each change of that.
        /// </summary>
        private IDisposable ApplyClick(IMvxBindingContext context)
        {
            var view = (View)(object)_target;
            EventHandler handler = (sender, e) =>
            {
                if (Read(context.DataContext, _sourcePath) is System.Windows.Input.ICommand command && command.CanExecute(null))
                    command.Execute(null);
            };
            view.Click += handler;
            var bound = Read(context.DataContext, _sourcePath) as System.Windows.Input.ICommand;
            EventHandler canExecuteChanged = (sender, e) => view.Enabled = bound.CanExecute(null);
            if (bound != null)
            {
                bound.CanExecuteChanged += canExecuteChanged;
                canExecuteChanged(bound, EventArgs.Empty);
            }
            return new Unsubscriber(() =>
            {
                view.Click -= handler;
                if (bound != null)
                    bound.CanExecuteChanged -= canExecuteChanged;
            });
        }

        /// <summary>
        /// The view's own change of the target, as MvvmCross binds it both ways: an edit text's
        /// Text, a compound button's Checked, or a property with a "(Property)Changed" event.
        /// </summary>
        private EventInfo TargetChange()
        {
            if (_targetProperty == null)
                return null;
            var name = _target is global::Android.Widget.EditText && _targetProperty.Name == "Text" ? "TextChanged"
                : _target is global::Android.Widget.CompoundButton && _targetProperty.Name == "Checked" ? "CheckedChange"
                : _targetProperty.Name + "Changed";
            return _target.GetType().GetEvent(name);
        }

        private static object Read(object source, string path)
        {
            if (string.IsNullOrEmpty(path))
                return source;
            if (path.StartsWith('\''))
                return path.Trim('\'');
            // "Items[2]" reads the item at that index of a list.
            foreach (var part in path.Split('.'))
            {
                var name = part.Split('[')[0];
                source = source?.GetType().GetProperty(name)?.GetValue(source);
                if (part.Length > name.Length && source is IList list && int.TryParse(part[(name.Length + 1)..^1], out var index))
                    source = index < list.Count ? list[index] : null;
            }
            return source;
        }

        private class Unsubscriber(Action action) : IDisposable
        {
            public void Dispose() => action();
        }
    }

    /// <summary>
    /// A handler of any (sender, event arguments) event that runs an action.
    /// </summary>
    internal class MvxTargetListener<TArgs>(Action action)
    {
        public void Handle(object sender, TArgs e) => action();
    }

    internal static class MvxTargetListener
    {
        public static Delegate Create(Type handlerType, Action action)
        {
            var listenerType = typeof(MvxTargetListener<>).MakeGenericType(handlerType.GetMethod("Invoke").GetParameters()[1].ParameterType);
            return Delegate.CreateDelegate(handlerType, Activator.CreateInstance(listenerType, action), "Handle");
        }
    }

    /// <summary>
    /// Value converters by the name bindings give them: the class name less "ValueConverter" or
    /// "Converter", found in the loaded assemblies.
    /// </summary>
    public static class MvxValueConverterRegistry
    {
        public static IMvxValueConverter Find(string name)
        {
            var type = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException) { return new Type[0]; } })
                .FirstOrDefault(t => !t.IsAbstract && typeof(IMvxValueConverter).IsAssignableFrom(t)
                    && (t.Name == name + "ValueConverter" || t.Name == name + "Converter" || t.Name == name || t.Name == "Mvx" + name + "ValueConverter"));
            return type != null ? (IMvxValueConverter)Activator.CreateInstance(type) : null;
        }
    }
}

namespace MvvmCross.Binding.Extensions
{
    public static class MvxEnumerableExtensions
    {
        public static int Count(this IEnumerable items) => items == null ? 0 : Enumerable.Count(items.Cast<object>());

        public static object ElementAt(this IEnumerable items, int position) => items?.Cast<object>().ElementAtOrDefault(position);

        public static int GetPosition(this IEnumerable items, object item)
        {
            var position = 0;
            foreach (var current in items ?? Enumerable.Empty<object>())
            {
                if (Equals(current, item))
                    return position;
                position++;
            }
            return -1;
        }
    }
}

namespace MvvmCross.WeakSubscription
{
    public static class MvxWeakSubscriptionExtensions
    {
        /// <summary>
        /// The handler is subscribed with an ordinary strong reference, so the source keeps the
        /// subscriber alive until the returned subscription is disposed, unlike MvvmCross, whose
        /// weak subscription does not keep it alive.
        /// </summary>
        public static IDisposable WeakSubscribe(this INotifyCollectionChanged source, EventHandler<NotifyCollectionChangedEventArgs> eventHandler)
        {
            NotifyCollectionChangedEventHandler handler = (sender, e) => eventHandler(sender, e);
            source.CollectionChanged += handler;
            return new Subscription(() => source.CollectionChanged -= handler);
        }

        /// <summary>
        /// As with the collection overload, this is a plain strong subscription, unlike MvvmCross's
        /// weak one; only disposing the result removes the handler.
        /// </summary>
        public static IDisposable WeakSubscribe(this INotifyPropertyChanged source, EventHandler<PropertyChangedEventArgs> eventHandler)
        {
            PropertyChangedEventHandler handler = (sender, e) => eventHandler(sender, e);
            source.PropertyChanged += handler;
            return new Subscription(() => source.PropertyChanged -= handler);
        }

        private class Subscription(Action dispose) : IDisposable
        {
            public void Dispose() => dispose();
        }
    }
}

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
    public interface IMvxLayoutInflaterHolder
    {
        LayoutInflater LayoutInflater { get; }
    }

    public class MvxSimpleLayoutInflaterHolder(LayoutInflater inflater) : IMvxLayoutInflaterHolder
    {
        public LayoutInflater LayoutInflater => inflater;
    }

    public interface IMvxAndroidBindingContext : IMvxBindingContext, IMvxLayoutInflaterHolder
    {
        IMvxLayoutInflaterHolder LayoutInflaterHolder { get; set; }
        View BindingInflate(int resourceId, ViewGroup viewGroup);
        View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot);
    }

    public class MvxAndroidBindingContext : MvxBindingContext, IMvxAndroidBindingContext
    {
        /// <summary>
        /// The droidContext argument is ignored in this stub, while MvvmCross's Android binding
        /// context keeps the Android context it is given.
        /// </summary>
        public MvxAndroidBindingContext(Context droidContext, IMvxLayoutInflaterHolder layoutInflaterHolder, object source = null)
        {
            LayoutInflaterHolder = layoutInflaterHolder;
            DataContext = source;
        }

        public IMvxLayoutInflaterHolder LayoutInflaterHolder { get; set; }

        public LayoutInflater LayoutInflater => LayoutInflaterHolder?.LayoutInflater ?? new LayoutInflater();

        public View BindingInflate(int resourceId, ViewGroup viewGroup) => BindingInflate(resourceId, viewGroup, viewGroup != null);

        /// <summary>
        /// Inflates the layout; each view it names with an MvxBind text is bound, when made, to
        /// this context's data.
        /// </summary>
        public View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot)
        {
            var view = LayoutInflater.Inflate(resourceId, viewGroup, attachToRoot);
            if (view is ViewGroup root)
            {
                foreach (var (child, text) in root.BoundViews)
                    Bind(child, text);
                root.BoundViewMade += (child, text) => Bind(child, text);
            }
            return view;
        }

        /// <summary>
        /// A converter parameter as written: true or false, a number, or a text (quotes taken off).
        /// </summary>
        private static object Literal(string text)
            => bool.TryParse(text, out var flag) ? flag
            : long.TryParse(text, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out var number) ? number
            : text?.Trim('\'');

        /// <summary>
        /// Binds a target as an MvxBind text says: "Target Source[, Converter=Name[,
        /// ConverterParameter=Value]][, Mode=OneWay]", several separated by ";" ("." is the data
        /// context itself); a new data context (an item's view taking another item) binds it again.
        /// </summary>
        private void Bind(object target, string text)
        {
            foreach (var part in text.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
            {
                var pieces = part.Split(',', StringSplitOptions.TrimEntries);
                var names = pieces[0].Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
                var options = pieces.Skip(1).Select(p => p.Split('=', 2)).ToDictionary(p => p[0].Trim(), p => p[1].Trim());
                var description = new MvxFluentBindingDescription<object, object>(target).For(names[0]).To(names.Length > 1 && names[1] != "." ? names[1] : null);
                if (options.TryGetValue("Converter", out var converter))
                    description.WithConversion(converter, Literal(options.GetValueOrDefault("ConverterParameter")));
                if (options.GetValueOrDefault("Mode") == nameof(MvxBindingMode.OneWay))
                    description.OneWay();
                RegisterBinding(target, new MvxContextBinding(this, description));
            }
        }
    }

    public static class MvxAndroidBindingContextHelpers
    {
        /// <summary>
        /// Each call builds a fresh context with no data context, unlike MvvmCross, where Current
        /// returns the binding context of the layout inflation in progress.
        /// </summary>
        public static IMvxAndroidBindingContext Current() => new MvxAndroidBindingContext(null, new MvxSimpleLayoutInflaterHolder(new LayoutInflater()));
    }

    public static class MvxBindingContextOwnerExtensions
    {
        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup)
            => ((IMvxAndroidBindingContext)owner.BindingContext).BindingInflate(resourceId, viewGroup);

        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup, bool attachToRoot)
            => ((IMvxAndroidBindingContext)owner.BindingContext).BindingInflate(resourceId, viewGroup, attachToRoot);

        public static void EnsureBindingContextIsSet(this IMvxBindingContextOwner owner, LayoutInflater inflater)
        {
            owner.BindingContext ??= new MvxAndroidBindingContext(null, new MvxSimpleLayoutInflaterHolder(inflater));
        }
    }
}

namespace MvvmCross.Binding.Bindings.Target
{
    public interface IMvxTargetBinding
    {
        void SetValue(object value);
    }
}

namespace MvvmCross.Binding.Bindings.Target.Construction
{
    using MvvmCross.Binding.Bindings.Target;

    public interface IMvxTargetBindingFactoryRegistry
    {
        void RegisterCustomBindingFactory<TView>(string customName, Func<TView, IMvxTargetBinding> creator) where TView : class;
    }

    /// <summary>
    /// The target bindings registered by name; a binding of that name on a view of that type runs
    /// the registered one in place of setting the property.
    /// </summary>
    public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
    {
        /// <summary>
        /// The list is static, so every registry instance reads and writes the same factories,
        /// unlike MvvmCross, where each registry keeps its own.
        /// </summary>
        private static readonly List<(string Name, Type View, Func<object, IMvxTargetBinding> Creator)> _factories = new();

        public void RegisterCustomBindingFactory<TView>(string customName, Func<TView, IMvxTargetBinding> creator) where TView : class
        {
            lock (_factories)
            {
                _factories.RemoveAll(f => f.Name == customName && f.View == typeof(TView));
                _factories.Add((customName, typeof(TView), target => creator((TView)target)));
            }
        }

        internal static IMvxTargetBinding Create(object target, string name)
        {
            lock (_factories)
                return _factories.LastOrDefault(f => f.Name == name && f.View.IsInstanceOfType(target)).Creator?.Invoke(target);
        }
    }
}

namespace MvvmCross.Platforms.Android.Binding.Target
{
    public abstract class MvxAndroidTargetBinding : MvvmCross.Binding.Bindings.Target.IMvxTargetBinding
    {
        protected MvxAndroidTargetBinding(object target)
        {
            Target = target;
        }

        public object Target { get; }

        public abstract Type TargetValueType { get; }

        public virtual MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        public void SetValue(object value) => SetValueImpl(Target, value);

        protected abstract void SetValueImpl(object target, object value);
    }
}

namespace MvvmCross.Platforms.Android.Binding.Views
{
    /// <summary>
    /// A view inflated from a template whose bindings read the item it shows.
    /// </summary>
    public class MvxListItemView : global::Android.Widget.FrameLayout, IMvxBindingContextOwner
    {
        public MvxListItemView(Context context, IMvxLayoutInflaterHolder layoutInflaterHolder, object dataContext, ViewGroup parent, int templateId) : base(context)
        {
            BindingContext = new MvxAndroidBindingContext(context, layoutInflaterHolder, dataContext);
            TemplateId = templateId;
            Content = ((IMvxAndroidBindingContext)BindingContext).BindingInflate(templateId, this);
        }

        public IMvxBindingContext BindingContext { get; set; }

        public int TemplateId { get; }

        public View Content { get; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }
    }

    /// <summary>
    /// A list showing a row per item through its MvxItemTemplate; a tap on a row selects its item
    /// (SelectedItem, reported by SelectedItemChanged, the row marked Selected).
    /// </summary>
    public class MvxListView : global::Android.Widget.ListView
    {
        private IEnumerable _itemsSource;
        private object _selectedItem;

        public MvxListView(Context context, global::Android.Util.IAttributeSet attrs) : base(context, attrs)
        {
            ItemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
            ItemClick += (sender, e) => SelectedItem = _itemsSource?.Cast<object>().ElementAtOrDefault(e.Position);
        }

        public int ItemTemplateId { get; set; }

        public IEnumerable ItemsSource
        {
            get => _itemsSource;
            set
            {
                _itemsSource = MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerAdapter.Follow(_itemsSource, value, LayOutRows);
                LayOutRows(this, EventArgs.Empty);
            }
        }

        public event EventHandler SelectedItemChanged;

        public object SelectedItem
        {
            get => _selectedItem;
            set
            {
                _selectedItem = value;
                for (var i = 0; i < ChildCount; i++)
                    GetChildAt(i).Selected = Equals(((MvxListItemView)GetChildAt(i)).DataContext, value);
                SelectedItemChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void LayOutRows(object sender, EventArgs e)
        {
            RemoveAllViews();
            var position = 0;
            foreach (var item in _itemsSource ?? Enumerable.Empty<object>())
            {
                var row = new MvxListItemView(Context, new MvxSimpleLayoutInflaterHolder(new LayoutInflater()), item, this, ItemTemplateId) { Selected = Equals(item, _selectedItem) };
                var rowPosition = position++;
                row.Click += (s, args) => PerformItemClick(rowPosition);
                AddView(row);
            }
        }
    }

    public class MvxFrameControl : global::Android.Widget.FrameLayout, IMvxBindingContextOwner
    {
        public MvxFrameControl(Context context, global::Android.Util.IAttributeSet attrs) : base(context, attrs)
        {
        }

        public IMvxBindingContext BindingContext { get; set; } = new MvxBindingContext();

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }
    }

    public static class MvxAttributeHelpers
    {
        public static int ReadListItemTemplateId(Context context, global::Android.Util.IAttributeSet attrs)
            => (attrs as global::Android.Util.AttributeSet)?.GetAttributeResourceValue("MvxItemTemplate") ?? 0;
    }
}

namespace MvvmCross.Plugin.Color.Platforms.Android
{
    /// <summary>
    /// The Color plugin's "RGB" converter: a "#RRGGBB" (or "#AARRGGBB") text to the native colour.
    /// </summary>
    public class MvxRGBValueConverter : MvvmCross.Converters.MvxValueConverter<string, global::Android.Graphics.Color>
    {
        protected override global::Android.Graphics.Color Convert(string value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            => string.IsNullOrEmpty(value) ? global::Android.Graphics.Color.Transparent : global::Android.Graphics.Color.ParseColor(value);
    }
}
