// Stand-in for the Welririx host platform: the applet base that the host creates by class name,
// keeps in the session and calls, and the contexts and delegate it hands to applets.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using System.Xml;
using Welririx.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Security;

namespace Welririx.UI
{
    public class ViewContext
    {
        public string SourceID { get; set; }
        public string InstanceId { get; set; }
    }

    public class AppletContext
    {
        public SystemUser CurrentUser { get; set; }
    }
}

namespace Welririx.UI.Web.Events
{
    public delegate Welririx.Core.Result EventDelegate(params object[] args);
}

namespace Welririx.UI.Web
{
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    public abstract class Applet
    {
        private readonly Dictionary<string, object> state = new Dictionary<string, object>();
        internal readonly Dictionary<string, string> UnitClasses = new Dictionary<string, string>();
        internal readonly Dictionary<string, string> TabUrls = new Dictionary<string, string>();
        internal readonly Dictionary<string, string> CurrentTabs = new Dictionary<string, string>();
        internal readonly Dictionary<string, Command> Commands = new Dictionary<string, Command>();
        internal readonly Dictionary<string, string[]> Ranges = new Dictionary<string, string[]>();
        internal Dictionary<string, string> ValidationMessages = new Dictionary<string, string>();
        internal List<string> Messages = new List<string>();
        internal string ViewUrl;
        internal string Next;
        internal Applet Parent;
        internal EventDelegate OnClose;

        protected Applet()
        {
            CompList = new ComponentList();
            VContext = new ViewContext();
            Context = new AppletContext { CurrentUser = new SystemUser() };
            Width = 800;
            Height = 600;
        }

        public ComponentList CompList { get; private set; }
        public ViewContext VContext { get; private set; }
        public AppletContext Context { get; private set; }
        public Page Page { get; internal set; }
        public string Title { get; protected set; }
        public bool IsClean { get; set; }
        protected bool IsNewWindow { get; set; }
        protected int Width { get; set; }
        protected int Height { get; set; }
        protected SystemUser CurrentUser { get { return Context.CurrentUser; } }
        protected string PagePath { get { return "~"; } }
        protected virtual string PageUrl { get { return null; } }
        /// <summary>The arguments the generic page gives the applets that its links start.</summary>
        protected internal virtual string LinkArgs { get { return null; } }

        protected virtual Result SetDefaultValues() { return Result.Success; }
        public virtual Result InitView() { return Result.Success; }
        protected virtual Result InitialLoad() { return Result.Success; }
        protected virtual void CleanUpStateSettings() { }

        internal Result RunSetDefaultValues() { return SetDefaultValues(); }
        internal Result RunInitialLoad() { return InitialLoad(); }

        internal void Close()
        {
            CleanUpStateSettings();
            Shell.Remove(this);
        }

        protected object NewComponent(string moniker) { return Component.Create(moniker); }
        protected object NewComponent(string moniker, SystemUser user) { return Component.Create(moniker); }

        protected Control FindControl(string id) { return Page == null ? null : Page.FindDeep(id); }
        protected string GetDecoratedName(string id) { return "_ctl0_" + id; }

        /// <summary>Loads the control at url into the tab tabId of the pane sourceId, and shows it.</summary>
        protected Result FillTab(string sourceId, string tabId, string url)
        {
            TabUrls[tabId] = url;
            CurrentTabs[sourceId] = tabId;
            return Result.Success;
        }

        protected void SaveStateValue(string key, object value) { state[key] = value; }
        protected object GetStateValue(string key) { object v; return state.TryGetValue(key, out v) ? v : null; }
        protected void ClearStateValue(string key) { state.Remove(key); }

        protected internal Result CallChildApplet(string name, EventDelegate onClose, params object[] args)
        {
            Applet child = Shell.Start(name, args);
            child.Parent = this;
            child.OnClose = onClose;
            Next = Shell.Url(child);
            return Result.Success;
        }

        protected Result OpenWindow(string url, int width, int height)
        {
            ViewUrl = url;
            return Result.Success;
        }

        protected Result OpenWindow(string url) { return OpenWindow(url, Width, Height); }

        protected void OpenMessageBox(string text) { Messages.Add(text); }

        protected void OpenErrorBox(Exception e)
        {
            Welririx.Core.Logging.Log.Error(e);
            Messages.Add("Error: " + e.Message);
        }

        private static Dictionary<string, string> strings;

        /// <summary>Sets text from the module's strings (~/Strings.xml); leaves it when the key is missing.</summary>
        protected Result LoadLocalString(ref string text, string key)
        {
            if (strings == null)
            {
                Dictionary<string, string> loaded = new Dictionary<string, string>();
                XmlDocument doc = new XmlDocument();
                doc.Load(System.Web.Hosting.HostingEnvironment.MapPath("~/Strings.xml"));
                foreach (XmlElement e in doc.DocumentElement.SelectNodes("string"))
                    loaded[e.GetAttribute("key")] = e.InnerText;
                strings = loaded;
            }
            string value;
            if (!strings.TryGetValue(key, out value)) return Result.NoDataFound;
            text = value;
            return Result.Success;
        }

        protected string GetLocalString(string key)
        {
            string text = key;
            LoadLocalString(ref text, key);
            return text;
        }

        protected void SetValidationMessage(string controlId, string text) { ValidationMessages[controlId] = text; }

        /// <summary>False, with a message beside each, while a posted value did not convert (the page put
        /// its message) or a required control of the page is empty.</summary>
        protected bool ValidatePageControls()
        {
            bool valid = ValidationMessages.Count == 0;
            if (Page == null) return valid;
            foreach (EditBox box in Page.FindAll<EditBox>().Where(b => b.Required && string.IsNullOrWhiteSpace(b.Text)))
            {
                SetValidationMessage(box.ID, "A value is required.");
                valid = false;
            }
            return valid;
        }

        /// <summary>Fills every drop-down of that id that the applet shows with the units of the class.</summary>
        protected Result LoadUOMDropDownBox(string id, string uomClass)
        {
            UnitClasses[id] = uomClass;
            return Result.Success;
        }

        /// <summary>Saves each component whose values were changed, added when new, else updated; nothing
        /// while the page's controls do not validate.</summary>
        public virtual Result DefaultUpdateRule()
        {
            Result result = Result.Success;
            if (!ValidatePageControls()) return result;
            foreach (Component c in CompList.Items.Select(i => i.Value).OfType<Component>().Where(c => c.IsDirty))
                result += c.Save();
            return result;
        }

        /// <summary>Lists the moniker's components that match the filled criteria, every op and the ranges.</summary>
        protected Result Search(string moniker, Component criteria, DBOperativeCollection ops)
        {
            Type type = Component.FindType(moniker);
            IEnumerable<Component> rows = Component.LoadAll(type);
            if (criteria != null)
                foreach (PropertyInfo p in Component.Columns(type).Where(c => !Component.IsLink(c.PropertyType)))
                {
                    object wanted = p.GetValue(criteria);
                    if (wanted == null || (wanted as string ?? "x").Trim() == "" || (wanted is int && (int)wanted == 0)) continue;
                    rows = rows.Where(r => Same(p.GetValue(r), wanted)).ToList();
                }
            foreach (IDOperativeByCommonID op in ops ?? new DBOperativeCollection())
            {
                string path = op.Path.Substring(op.Path.IndexOf('.') + 1);
                rows = rows.Where(r => Same(r.GetPath(path), op.Value)).ToList();
            }
            foreach (KeyValuePair<string, string[]> range in Ranges)
            {
                string path = range.Key.Substring(range.Key.IndexOf('.') + 1);
                Type fieldType = type.GetProperty(path).PropertyType;
                object from = Component.ConvertTo(range.Value[0], fieldType), to = Component.ConvertTo(range.Value[1], fieldType);
                rows = rows.Where(r => In(r.GetPath(path), from, to)).ToList();
            }
            CompList.Add(new SearchResults(type, rows), "SearchResults");
            return Result.Success;
        }

        private static bool Same(object a, object b)
        {
            return string.Equals(Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture).Trim(),
                Convert.ToString(b, System.Globalization.CultureInfo.InvariantCulture).Trim(), StringComparison.OrdinalIgnoreCase);
        }

        private static bool In(object value, object from, object to)
        {
            IComparable v = value as IComparable;
            if (from == null && to == null) return true;
            return v != null && (from == null || v.CompareTo(from) >= 0) && (to == null || v.CompareTo(to) <= 0);
        }
    }
}
