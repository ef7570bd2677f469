// Replacement of the Realm database (Realms), which no registry serves. It keeps the objects in
// memory for the life of the process, with only the members that 007's ApiCache calls: find by
// primary key, write, add (with the objects in related lists), remove.
using System.Collections;
using System.Reflection;

namespace Realms
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All)]
    public class PreserveAttribute : Attribute { }

    /// <summary>
    /// Base of stored objects. Getter-only list properties get an empty list, as Realm's weaver
    /// gives them.
    /// </summary>
    public abstract class RealmObject
    {
        protected RealmObject()
        {
            foreach (var field in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (field.Name.EndsWith("k__BackingField") && field.FieldType.IsGenericType
                    && field.FieldType.GetGenericTypeDefinition() == typeof(IList<>))
                    field.SetValue(this, Activator.CreateInstance(typeof(List<>).MakeGenericType(field.FieldType.GetGenericArguments())));
            }
        }
    }

    public class Transaction : IDisposable
    {
        private readonly Realm _realm;
        private bool _done;

        internal Transaction(Realm realm)
        {
            _realm = realm;
            Monitor.Enter(Realm.Store);
        }

        public void Commit() => Dispose();

        public void Dispose()
        {
            if (_done)
                return;
            _done = true;
            Monitor.Exit(Realm.Store);
        }
    }

    public class Realm
    {
        internal static readonly Dictionary<Type, Dictionary<object, RealmObject>> Store = new();

        public static Realm GetInstance() => new Realm();

        private static Dictionary<object, RealmObject> Table(Type type)
        {
            if (!Store.TryGetValue(type, out var table))
                Store[type] = table = new Dictionary<object, RealmObject>();
            return table;
        }

        private static object KeyOf(RealmObject item)
        {
            var key = item.GetType().GetProperties().FirstOrDefault(p => p.GetCustomAttribute<PrimaryKeyAttribute>() != null);
            return key?.GetValue(item) ?? item;
        }

        public T Find<T>(string primaryKey) where T : RealmObject
        {
            lock (Store)
                return primaryKey != null && Table(typeof(T)).TryGetValue(primaryKey, out var item) ? (T)item : null;
        }

        public IQueryable<T> All<T>() where T : RealmObject
        {
            lock (Store)
                return Table(typeof(T)).Values.Cast<T>().ToList().AsQueryable();
        }

        public void Write(Action action)
        {
            lock (Store)
                action();
        }

        public Transaction BeginWrite() => new Transaction(this);

        /// <summary>
        /// Stores the object and every object in its related lists; an object with the same primary
        /// key is replaced.
        /// </summary>
        public void Add<T>(T item) where T : RealmObject
        {
            Schema.RealmSchema.Check(item.GetType());
            lock (Store)
            {
                Table(item.GetType())[KeyOf(item)] = item;
                foreach (var property in item.GetType().GetProperties())
                    if (property.GetValue(item) is IEnumerable list && property.PropertyType != typeof(string))
                        foreach (var related in list.OfType<RealmObject>())
                            Add(related);
            }
        }

        public void RemoveRange<T>(IQueryable<T> range) where T : RealmObject
        {
            lock (Store)
                foreach (var item in range.ToList())
                    Table(typeof(T)).Remove(KeyOf(item));
        }

        public void RemoveAll()
        {
            lock (Store)
                Store.Clear();
        }
    }
}

namespace Realms.Schema
{
    public static class RealmSchema
    {
        private static readonly HashSet<Type> DefaultTypes = new();

        public static void AddDefaultTypes(IEnumerable<Type> types)
        {
            lock (DefaultTypes)
                DefaultTypes.UnionWith(types);
        }

        /// <summary>
        /// Once a default schema is set, only its types may be stored.
        /// </summary>
        internal static void Check(Type type)
        {
            lock (DefaultTypes)
                if (DefaultTypes.Count > 0 && !DefaultTypes.Contains(type))
                    throw new InvalidOperationException($"{type.Name} is not in the default Realm schema");
        }
    }
}
