// Stand-in for the Welririx host platform: the web controls, the client commands and the
// property module's address. Each control renders plain HTML; a bound control shows and takes the
// value at its Bind path ("<CompList id>.<property path>").
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using Welririx.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;

namespace Welririx.UI.Web.Controls
{
    public abstract class Command
    {
        internal abstract string Key { get; }
        /// <summary>The control id inside a decorated name such as "_ctl0_gdSearchTabPane".</summary>
        internal static string Undecorate(string name) { return name.StartsWith("_ctl0_") ? name.Substring(6) : name; }
    }

    public class CmdSetCurrentTab : Command
    {
        internal readonly string Pane, Tab;
        public CmdSetCurrentTab(string pane, string tab) { Pane = Undecorate(pane); Tab = tab; }
        internal override string Key { get { return "tab:" + Pane; } }
    }

    public class CmdSetControlAttribute : Command
    {
        internal readonly string Name, Attribute;
        internal readonly object Value;
        public CmdSetControlAttribute(string name, string attribute, object value) { Name = Undecorate(name); Attribute = attribute; Value = value; }
        internal override string Key { get { return "attr:" + Name + ":" + Attribute; } }
    }

    public class CmdSetControlValue : Command
    {
        internal readonly string Name, Value;
        public CmdSetControlValue(string name, string value) { Name = Undecorate(name); Value = value; }
        internal override string Key { get { return "value:" + Name; } }
    }

    internal static class Binder
    {
        internal static object Read(Applet applet, string path)
        {
            int dot = path.IndexOf('.');
            object item = applet.CompList.GetByID(dot < 0 ? path : path.Substring(0, dot));
            return dot < 0 || item == null ? item : ((Component)item).GetPath(path.Substring(dot + 1));
        }

        internal static void Write(Applet applet, string path, string text)
        {
            int dot = path.IndexOf('.');
            ((Component)applet.CompList.GetByID(path.Substring(0, dot))).SetPath(path.Substring(dot + 1), text);
        }

        internal static string Format(object value)
        {
            if (value is DateTime) return ((DateTime)value).ToString(((DateTime)value).TimeOfDay.Ticks == 0 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }

        internal static string Attr(string text) { return HttpUtility.HtmlAttributeEncode(text ?? ""); }
    }

    public interface IBound
    {
        /// <summary>The write of the posted value, where it differs from the value shown; else null.</summary>
        Action Take(Applet applet, HttpRequest request);
        void Show(Applet applet);
    }

    public class EditBox : Control, IBound
    {
        public string Bind { get; set; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public bool Required { get; set; }
        public bool Multiline { get; set; }
        internal string Message;

        public string Rule { get; set; }

        public virtual Action Take(Applet applet, HttpRequest request)
        {
            string posted = request.Form[UniqueID];
            if (posted == null) return null;
            Text = posted;
            if (Bind == null || Binder.Format(Binder.Read(applet, Bind)) == posted.Trim()) return null;
            return () => Binder.Write(applet, Bind, posted);
        }

        public virtual void Show(Applet applet) { if (Bind != null) Text = Binder.Format(Binder.Read(applet, Bind)); }

        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<div><label for=\"{0}\">{1}</label> ", ClientID, HttpUtility.HtmlEncode(Caption ?? ID));
            if (Multiline) w.Write("<textarea id=\"{0}\" name=\"{1}\">{2}</textarea>", ClientID, UniqueID, HttpUtility.HtmlEncode(Text));
            else w.Write("<input id=\"{0}\" name=\"{1}\" value=\"{2}\"/>", ClientID, UniqueID, Binder.Attr(Text));
            if (Rule != null) w.Write(" <button type=\"submit\" name=\"__rule\" value=\"{0}\">Open</button>", Binder.Attr(Rule));
            RenderMessage(w);
            w.Write("</div>");
        }

        protected void RenderMessage(HtmlTextWriter w)
        {
            if (Message != null) w.Write(" <span class=\"validation\" id=\"{0}_msg\">{1}</span>", ClientID, HttpUtility.HtmlEncode(Message));
        }
    }

    public class AssetControl : EditBox { }
    public class HTMLComments : EditBox { public HTMLComments() { Multiline = true; } }
    public class AttachmentsCtl : EditBox { public AttachmentsCtl() { Multiline = true; } }

    /// <summary>A drop-down of its Items (comma separated), or of the units LoadUOMDropDownBox gave its id.</summary>
    public class DropDownBox : EditBox
    {
        public string Items { get; set; }

        protected override void Render(HtmlTextWriter w)
        {
            List<string> options = new List<string> { "" };
            string uomClass;
            Applet applet = ((Page)Page).Applet;
            if (applet.UnitClasses.TryGetValue(ID, out uomClass))
            {
                // The units of a class are read once a request, however many drop-downs show them.
                string[] units = (string[])Context.Items["uom:" + uomClass];
                if (units == null)
                {
                    DataSet ds = null;
                    Component.Exec("select code from uom where uomclass = @class order by code",
                        new Dictionary<string, object> { { "class", uomClass } }, ref ds);
                    units = ds != null && ds.Tables.Count > 0 ? ds.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray() : new string[0];
                    Context.Items["uom:" + uomClass] = units;
                }
                options.AddRange(units);
            }
            else if (Items != null) options.AddRange(Items.Split(','));
            w.Write("<div><label for=\"{0}\">{1}</label> <select id=\"{0}\" name=\"{2}\">", ClientID, HttpUtility.HtmlEncode(Caption ?? ID), UniqueID);
            foreach (string o in options)
                w.Write("<option value=\"{0}\"{1}>{0}</option>", Binder.Attr(o), o == (Text ?? "") ? " selected=\"selected\"" : "");
            w.Write("</select>");
            RenderMessage(w);
            w.Write("</div>");
        }
    }

    /// <summary>A from/to pair that limits a search on the field at its Bind path.</summary>
    public class SearchRange : EditBox
    {
        public override Action Take(Applet applet, HttpRequest request)
        {
            string from = request.Form[UniqueID + "$from"], to = request.Form[UniqueID + "$to"];
            if (from == null) return null;
            return () => applet.Ranges[Bind] = new[] { from, to };
        }

        public override void Show(Applet applet) { }

        protected override void Render(HtmlTextWriter w)
        {
            string[] range;
            Applet applet = ((Page)Page).Applet;
            if (!applet.Ranges.TryGetValue(Bind, out range)) range = new[] { "", "" };
            w.Write("<div>{0} <input name=\"{1}$from\" value=\"{2}\"/> to <input name=\"{1}$to\" value=\"{3}\"/></div>",
                HttpUtility.HtmlEncode(Caption ?? ID), UniqueID, Binder.Attr(range[0]), Binder.Attr(range[1]));
        }
    }

    /// <summary>Raises its Rule; with Applet (a class name or an m_APP_ member) it starts that applet:
    /// with Args it posts the page and starts it as a child with the value at Args, else it is a link.</summary>
    public class Button : Control
    {
        public string Text { get; set; }
        public string Rule { get; set; }
        public string Applet { get; set; }
        public string Args { get; set; }
        internal string ArgValue;

        internal string AppletName(Applet applet)
        {
            if (!Applet.StartsWith("m_")) return Applet;
            return (string)applet.GetType().GetProperty(Applet, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(applet);
        }

        protected override void Render(HtmlTextWriter w)
        {
            Applet applet = ((Page)Page).Applet;
            if (Applet == null || Args != null)
            {
                w.Write("<button type=\"submit\" id=\"{0}\" name=\"__rule\" value=\"{1}\">{2}</button> ", ClientID,
                    Binder.Attr(Applet == null ? Rule : "__start|" + UniqueID), HttpUtility.HtmlEncode(Text ?? ID));
                return;
            }
            w.Write("<a id=\"{0}\" href=\"Shell.axd?name={1}{2}\">{3}</a> ", ClientID, HttpUtility.UrlEncode(AppletName(applet)),
                ArgValue == null ? "" : "&amp;args=" + HttpUtility.UrlEncode(ArgValue), HttpUtility.HtmlEncode(Text ?? ID));
        }
    }

    public class Label : Control
    {
        public string Text { get; set; }
        protected override void Render(HtmlTextWriter w) { w.Write("<span id=\"{0}\">{1}</span>", ClientID, HttpUtility.HtmlEncode(Text)); }
    }

    public class GroupBox : Control
    {
        public string Text { get; set; }
        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<fieldset id=\"{0}\"><legend>{1}</legend>", ClientID, HttpUtility.HtmlEncode(Text ?? ID));
            RenderChildren(w);
            w.Write("</fieldset>");
        }
    }

    public class NavigationBar : Control
    {
        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<div><a href=\"Shell.axd\">Home</a> <button type=\"submit\" name=\"__rule\" value=\"__close\">Close</button></div>");
        }
    }

    public class UserControlContainer : Control { }

    public class SearchGridLayout : Control
    {
        /// <summary>The component that the lookup's criteria and rows are.</summary>
        public string Moniker { get; set; }
    }

    public class MenuCommand : Control
    {
        public string Text { get; set; }
        protected override void Render(HtmlTextWriter w) { }
    }

    public class GridMapCoordinatorControl : Control { protected override void Render(HtmlTextWriter w) { } }
    public class UCCBindOverride : Control { protected override void Render(HtmlTextWriter w) { } }

    public class GridColumn : Control
    {
        public string Field { get; set; }
        public string HeaderText { get; set; }
        protected override void Render(HtmlTextWriter w) { }
    }

    /// <summary>The rows of the collection at Bind; each row can open RowApplet or raise RowRule with its KeyField.</summary>
    public class Grid : Control
    {
        public string Bind { get; set; }
        public string KeyField { get; set; }
        public string RowApplet { get; set; }
        public string RowRule { get; set; }
        public string RowRuleText { get; set; }

        protected override void Render(HtmlTextWriter w)
        {
            ComponentCollection rows = Bind == null ? null : Binder.Read(((Page)Page).Applet, Bind) as ComponentCollection;
            List<GridColumn> columns = Controls.OfType<GridColumn>().Where(c => c.Field != null).ToList();
            if (rows != null && columns.Count == 0)
                columns = Component.Columns(rows.ItemType).Select(p => new GridColumn { Field = p.Name + (Component.IsLink(p.PropertyType) ? "." + ((Component)Activator.CreateInstance(p.PropertyType)).Key : "") }).ToList();
            w.Write("<table id=\"{0}\" border=\"1\"><tr>", ClientID);
            foreach (GridColumn c in columns) w.Write("<th>{0}</th>", HttpUtility.HtmlEncode(c.HeaderText ?? c.Field));
            w.Write("<th></th></tr>");
            if (rows != null)
            {
                rows.Refresh();
                foreach (Component row in rows)
                {
                    w.Write("<tr class=\"row\">");
                    foreach (GridColumn c in columns) w.Write("<td>{0}</td>", HttpUtility.HtmlEncode(Binder.Format(row.GetPath(c.Field))));
                    string key = Binder.Format(KeyField == null ? row.GetKey() : row.GetPath(KeyField));
                    w.Write("<td>");
                    if (RowApplet != null) w.Write("<a href=\"Shell.axd?name={0}&amp;args={1}\">Open</a> ", HttpUtility.UrlEncode(RowApplet), HttpUtility.UrlEncode(key));
                    if (RowRule != null) w.Write("<button type=\"submit\" name=\"__rule\" value=\"{0}||{1}\">{2}</button>", Binder.Attr(RowRule), Binder.Attr(key), HttpUtility.HtmlEncode(RowRuleText ?? RowRule));
                    w.Write("</td></tr>");
                }
            }
            w.Write("</table>");
        }
    }

    /// <summary>Holds only its TabPages; shows the headers and the current tab.</summary>
    public class TabPane : Control
    {
        protected override void AddParsedSubObject(object obj) { if (obj is TabPage) base.AddParsedSubObject(obj); }

        internal TabPage Current(Applet applet)
        {
            string id;
            applet.CurrentTabs.TryGetValue(ID, out id);
            return Controls.OfType<TabPage>().FirstOrDefault(t => t.ID == id) ?? Controls.OfType<TabPage>().FirstOrDefault();
        }

        /// <summary>Loads the current tab's control where a rule filled it and it is not loaded yet.</summary>
        internal void EnsureContent(Applet applet)
        {
            TabPage tab = Current(applet);
            string url;
            if (tab != null && applet.TabUrls.TryGetValue(tab.ID, out url) && tab.LoadedUrl != url) tab.LoadContent(url);
        }

        protected override void Render(HtmlTextWriter w)
        {
            Applet applet = ((Page)Page).Applet;
            TabPage current = Current(applet);
            w.Write("<div id=\"{0}\" class=\"tabpane\"><div class=\"tabs\">", ClientID);
            foreach (TabPage t in Controls.OfType<TabPage>())
                w.Write("<button type=\"submit\" name=\"__rule\" value=\"{0}|{1}|{2}\"{3}>{4}</button> ", Binder.Attr(t.Method), ID, t.ID,
                    t == current ? " class=\"current\"" : "", HttpUtility.HtmlEncode(t.Text ?? t.ID));
            w.Write("</div>");
            if (current != null) current.RenderControl(w);
            w.Write("</div>");
        }
    }

    public class TabPage : Control
    {
        public string Text { get; set; }
        public string Method { get; set; }
        public string AppletId { get; set; }
        internal string LoadedUrl;

        /// <summary>Loads the user control at url into the tab; it comes back on the next requests.</summary>
        public Result LoadContent(string url)
        {
            Control content = Page.LoadControl(url);
            content.ID = "c" + ID;
            if (LoadedUrl != null) Controls.Clear();
            Controls.Add(content);
            LoadedUrl = url;
            ((Page)Page).Applet.TabUrls[ID] = url;
            return Result.Success;
        }

        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<div id=\"{0}\" class=\"tabpage\">", ClientID);
            RenderChildren(w);
            w.Write("</div>");
        }
    }
}

namespace Welririx.Property
{
    using Welririx.UI.Web.Controls;

    /// <summary>An address of the property module; the assets link to it.</summary>
    public class Address : Component
    {
        protected override string KeyName { get { return "AddressKey"; } }
        public int AddressKey { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }

    /// <summary>The boxes of the address at its Bind path.</summary>
    public class AddressControl : Control, INamingContainer
    {
        public string Bind { get; set; }

        protected override void OnInit(EventArgs e)
        {
            foreach (string field in new[] { "Street", "City", "State", "Zip" })
                Controls.Add(new EditBox { ID = field, Bind = Bind + "." + field });
            base.OnInit(e);
        }
    }
}
