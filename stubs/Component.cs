// Stand-in for the Welririx host platform: the component base that persists a component's public
// simple properties to its table (named after the class), links to other components, and the
// component list and collections of an applet.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Web.Compilation;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Security;

namespace Welririx.Core.Business
{
    public abstract class Component
    {
        public bool AutoLoad { get; set; }
        public bool ProcessCollectionsRecursively { get; set; }
        public bool IsDirty { get; set; }
        internal bool Loaded;

        protected abstract string KeyName { get; }
        internal string Key { get { return KeyName; } }
        protected virtual string TableName { get { return GetType().Name.ToLower(); } }

        protected Component()
        {
            AutoLoad = true;
            foreach (PropertyInfo p in Columns(GetType()).Where(c => IsLink(c.PropertyType)))
                p.SetValue(this, Activator.CreateInstance(p.PropertyType));
        }

        /// <summary>Finds a class by its full name in the application's assemblies.</summary>
        public static Type FindType(string name)
        {
            IEnumerable<Assembly> assemblies = AppDomain.CurrentDomain.GetAssemblies();
            try { if (System.Web.Hosting.HostingEnvironment.IsHosted) assemblies = BuildManager.GetReferencedAssemblies().Cast<Assembly>().Concat(assemblies); }
            catch (InvalidOperationException) { }
            foreach (Assembly a in assemblies)
            {
                Type t = a.GetType(name);
                if (t != null) return t;
            }
            throw new TypeLoadException("No class " + name);
        }

        public static object Create(string moniker) { return Activator.CreateInstance(FindType(moniker)); }

        public static bool IsLink(Type t) { return typeof(Component).IsAssignableFrom(t); }

        public static IEnumerable<PropertyInfo> Columns(Type t)
        {
            return t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && p.DeclaringType != typeof(Component) && p.GetIndexParameters().Length == 0
                    && (IsLink(p.PropertyType) || Type.GetTypeCode(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType) != TypeCode.Object));
        }

        public int GetKey() { return Converter.CastToInt(GetType().GetProperty(KeyName).GetValue(this)); }
        public void SetKey(int key) { GetType().GetProperty(KeyName).SetValue(this, key); }

        /// <summary>The value at a property path; a link that has a key is loaded on the way.</summary>
        public object GetPath(string path)
        {
            object value = this;
            foreach (string name in path.Split('.'))
            {
                Component c = value as Component;
                if (c == null) return null;
                if (!c.Loaded && c.GetKey() != 0 && c != this) c.LoadByKey();
                PropertyInfo p = c.GetType().GetProperty(name);
                if (p == null) throw new MissingMemberException(c.GetType().Name, name);
                value = p.GetValue(c);
            }
            return value;
        }

        /// <summary>Writes a value at a property path, converting it to the property's type. A key
        /// written into a link only points the link at that row: the linked row is not saved.</summary>
        public void SetPath(string path, object value)
        {
            int dot = path.LastIndexOf('.');
            Component owner = dot < 0 ? this : (Component)GetPath(path.Substring(0, dot));
            PropertyInfo p = owner.GetType().GetProperty(path.Substring(dot + 1));
            if (p == null) throw new MissingMemberException(owner.GetType().Name, path);
            p.SetValue(owner, ConvertTo(value, p.PropertyType));
            if (owner != this && p.Name == owner.KeyName) owner.Loaded = false;
            else owner.IsDirty = true;
            IsDirty = true;
        }

        public static object ConvertTo(object value, Type type)
        {
            Type basic = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || (value is string && ((string)value).Trim() == "" && basic != typeof(string)))
                return type.IsValueType && basic == type ? Activator.CreateInstance(type) : null;
            if (basic.IsInstanceOfType(value)) return value;
            if (value is string) value = ((string)value).Trim();
            return Convert.ChangeType(value, basic, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Runs SQL on the signed-in user's database.</summary>
        internal static Result Exec(string sql, Dictionary<string, object> values, ref DataSet ds)
        {
            return DataServices.ExecSQL(new SystemUser().GetProvider(), sql, values, ref ds);
        }

        public Result LoadByKey() { return Load(KeyName, GetKey()); }

        public Result LoadByID() { return Load("ID", GetPath("ID")); }

        /// <summary>Loads the first row whose column equals the value; NoDataFound when none.</summary>
        public Result Load(string column, object value)
        {
            DataSet ds = null;
            Result result = Exec("select * from " + TableName + " where " + column.ToLower() + " = @v limit 1",
                new Dictionary<string, object> { { "v", value } }, ref ds);
            if (!result.IsSuccess) return result;
            if (ds.Tables[0].Rows.Count == 0) return Result.NoDataFound;
            Fill(ds.Tables[0].Rows[0]);
            return result;
        }

        internal void Fill(DataRow row)
        {
            foreach (PropertyInfo p in Columns(GetType()))
            {
                object value = row[p.Name.ToLower()];
                if (IsLink(p.PropertyType))
                {
                    Component link = (Component)Activator.CreateInstance(p.PropertyType);
                    link.SetKey(Converter.CastToInt(value));
                    p.SetValue(this, link);
                }
                else p.SetValue(this, ConvertTo(value, p.PropertyType));
            }
            Loaded = true;
            IsDirty = false;
        }

        /// <summary>Lists the rows of a component class as components.</summary>
        public static List<Component> LoadAll(Type type)
        {
            Component probe = (Component)Activator.CreateInstance(type);
            DataSet ds = null;
            Result result = Exec("select * from " + probe.TableName + " order by " + probe.KeyName.ToLower(), null, ref ds);
            if (!result.IsSuccess) throw new DataException(result.Message);
            List<Component> list = new List<Component>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Component c = (Component)Activator.CreateInstance(type);
                c.Fill(row);
                list.Add(c);
            }
            return list;
        }

        private Dictionary<string, object> Values()
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (PropertyInfo p in Columns(GetType()).Where(c => c.Name != KeyName))
            {
                object value = p.GetValue(this);
                Component link = value as Component;
                if (link != null)
                {
                    if (link.IsDirty) link.Save();
                    value = link.GetKey() == 0 ? null : (object)link.GetKey();
                }
                values[p.Name.ToLower()] = value;
            }
            return values;
        }

        /// <summary>Inserts the component and takes the key the table gives it.</summary>
        public Result Add()
        {
            Dictionary<string, object> values = Values();
            DataSet ds = null;
            Result result = Exec("insert into " + TableName + " (" + string.Join(", ", values.Keys) + ") values ("
                + string.Join(", ", values.Keys.Select(k => "@" + k)) + ") returning " + KeyName.ToLower(), values, ref ds);
            if (result.IsSuccess)
            {
                SetKey(Converter.CastToInt(ds.Tables[0].Rows[0][0]));
                Loaded = true;
                IsDirty = false;
            }
            return result;
        }

        public Result AddAsset() { return Add(); }

        public Result Update()
        {
            Dictionary<string, object> values = Values();
            string sets = string.Join(", ", values.Keys.Select(k => k + " = @" + k));
            values["key"] = GetKey();
            DataSet ds = null;
            Result result = Exec("update " + TableName + " set " + sets + " where " + KeyName.ToLower() + " = @key", values, ref ds);
            if (result.IsSuccess) IsDirty = false;
            return result;
        }

        public Result Save() { return GetKey() == 0 ? Add() : Update(); }

        public Result Delete()
        {
            DataSet ds = null;
            return Exec("delete from " + TableName + " where " + KeyName.ToLower() + " = @key",
                new Dictionary<string, object> { { "key", GetKey() } }, ref ds);
        }
    }

    /// <summary>The components of an applet, each under its id, in the order they were added.</summary>
    public class ComponentList
    {
        private readonly List<KeyValuePair<string, object>> items = new List<KeyValuePair<string, object>>();

        public void Add(object component, string id)
        {
            items.RemoveAll(i => i.Key == id);
            items.Add(new KeyValuePair<string, object>(id, component));
        }

        public void Add(string moniker, string id) { Add(Component.Create(moniker), id); }

        public object GetByID(string id)
        {
            return items.Where(i => i.Key == id).Select(i => i.Value).FirstOrDefault();
        }

        public IEnumerable<KeyValuePair<string, object>> Items { get { return items; } }
    }
}

namespace Welririx.Collections
{
    using Welririx.Core.Business;

    /// <summary>A list of components of one class; a filter keeps those whose path has a value.</summary>
    public class ComponentCollection : List<Component>
    {
        public Type ItemType { get; protected set; }
        public string FilterPath { get; set; }
        public object FilterValue { get; set; }

        public ComponentCollection(Type itemType) { ItemType = itemType; }

        public virtual void Refresh()
        {
            Clear();
            AddRange(Component.LoadAll(ItemType).Where(c => FilterPath == null
                || string.Equals(Convert.ToString(c.GetPath(FilterPath)), Convert.ToString(FilterValue))));
        }
    }

    public class ComponentCollection<T> : ComponentCollection where T : Component
    {
        public ComponentCollection() : base(typeof(T)) { }
    }

    /// <summary>Rows found by a search; they stay as found until the next search.</summary>
    public class SearchResults : ComponentCollection
    {
        public SearchResults(Type itemType, IEnumerable<Component> rows) : base(itemType) { AddRange(rows); }
        public override void Refresh() { }
    }
}
