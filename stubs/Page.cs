// Stand-in for the Welririx host platform: the page an applet is shown in. A first load calls the
// applet's InitialLoad; a postback writes the posted values into the bound properties, then calls
// the rule that the pressed button or tab names. Queued commands, validation messages and message
// boxes are applied before the page renders.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Welririx.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;

namespace Welririx.UI.Web.Controls
{
    public class Page : System.Web.UI.Page
    {
        private string shownUrl;
        private bool redirected;

        public string HeaderTitle { get; set; }
        public Applet Applet { get; private set; }

        public Result AddCommand(Command command)
        {
            Applet.Commands[command.Key] = command;
            return Result.Success;
        }

        public Control FindDeep(string id) { return FindAll<Control>().FirstOrDefault(c => c.ID == id); }

        public IEnumerable<T> FindAll<T>() where T : Control { return All(this).OfType<T>(); }

        private static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        protected HtmlForm HostForm { get { return Form ?? FindAll<HtmlForm>().First(); } }

        protected override void OnInit(EventArgs e)
        {
            Applet = Shell.Current;
            Applet.Page = this;
            shownUrl = Applet.ViewUrl;
            EnableViewState = false;
            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (TabPane pane in FindAll<TabPane>().ToList()) pane.EnsureContent(Applet);
            try
            {
                if (Request.HttpMethod != "POST") Report(Applet.RunInitialLoad());
                else if (!PostBack()) return;
            }
            catch (TargetInvocationException x) { Applet.Messages.Add("Error: " + x.InnerException.Message); Welririx.Core.Logging.Log.Error(x); }
            string next = Applet.Next;
            Applet.Next = null;
            if (next == null && Context.Session["applet:" + Applet.VContext.InstanceId] == null) next = "Shell.axd";
            if (next == null && Applet.ViewUrl != shownUrl) next = Shell.Url(Applet);
            if (next != null) Redirect(next);
        }

        private bool PostBack()
        {
            foreach (KeyValuePair<Control, Action> write in FindAll<Control>().OfType<IBound>()
                .Select(b => new KeyValuePair<Control, Action>((Control)b, b.Take(Applet, Request))).Where(w => w.Value != null).ToList())
            {
                try { write.Value(); }
                catch (Exception x) when (x is FormatException || x is InvalidCastException || x is OverflowException)
                { Applet.ValidationMessages[write.Key.ID] = "Not a valid value."; }
            }
            string[] rule = (Request.Form["__rule"] ?? "").Split('|');
            if (rule[0] == "__close")
            {
                Applet.Close();
                if (Applet.Parent != null && Applet.OnClose != null) Applet.OnClose();
                Redirect(Applet.Parent != null ? Shell.Url(Applet.Parent) : "Shell.axd");
                return false;
            }
            if (rule[0] == "__start")
            {
                Button button = FindAll<Button>().First(b => b.UniqueID == rule[1]);
                Applet.CallChildApplet(button.AppletName(Applet), null, Binder.Format(Binder.Read(Applet, button.Args)));
                return true;
            }
            Applet.VContext.SourceID = rule.Length > 1 ? rule[1] : null;
            if (rule[0] == "" && rule.Length > 2) Applet.CurrentTabs[rule[1]] = rule[2];
            else if (rule[0] != "") Report((Result)Shell.Invoke(Applet, rule[0], rule.Skip(2).Cast<object>().ToArray()));
            return true;
        }

        private void Report(Result result)
        {
            if (!result.IsSuccess) Applet.Messages.Add(result.Message ?? "The action failed.");
        }

        private void Redirect(string url)
        {
            redirected = true;
            Response.Redirect(url, false);
            Context.ApplicationInstance.CompleteRequest();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (redirected) return;
            foreach (CmdSetCurrentTab tab in Applet.Commands.Values.OfType<CmdSetCurrentTab>().ToList())
            {
                Applet.CurrentTabs[tab.Pane] = tab.Tab;
                Applet.Commands.Remove(tab.Key);
            }
            foreach (TabPane pane in FindAll<TabPane>().ToList()) pane.EnsureContent(Applet);
            foreach (IBound bound in FindAll<Control>().OfType<IBound>()) bound.Show(Applet);
            foreach (Command command in Applet.Commands.Values)
            {
                CmdSetControlAttribute attribute = command as CmdSetControlAttribute;
                CmdSetControlValue value = command as CmdSetControlValue;
                Control target = FindDeep(attribute != null ? attribute.Name : value.Name);
                if (target == null) continue;
                if (attribute != null && attribute.Attribute == "Visible") target.Visible = Convert.ToBoolean(attribute.Value);
                if (value != null && target is EditBox) ((EditBox)target).Text = value.Value;
            }
            foreach (KeyValuePair<string, string> message in Applet.ValidationMessages)
            {
                EditBox box = FindDeep(message.Key) as EditBox;
                if (box != null) box.Message = message.Value;
                else Applet.Messages.Add(message.Value);
            }
            string header = "<h1 id=\"title\">" + System.Web.HttpUtility.HtmlEncode(HeaderTitle ?? Applet.Title ?? Applet.GetType().Name) + "</h1>"
                + string.Concat(Applet.Messages.Select(m => "<p class=\"message\">" + System.Web.HttpUtility.HtmlEncode(m) + "</p>"));
            HostForm.Controls.AddAt(0, new LiteralControl(header));
            HostForm.Action = Shell.Url(Applet);
            Applet.Messages = new List<string>();
            Applet.ValidationMessages = new Dictionary<string, string>();
        }

        protected override void Render(HtmlTextWriter writer) { if (!redirected) base.Render(writer); }
    }

    public class InfoViewerPage : Page { }

    /// <summary>The host's own page: it shows the applet's .ascx, or the generic page of its components.</summary>
    public class HostPage : Page
    {
        protected override void OnInit(EventArgs e)
        {
            HtmlForm form = new HtmlForm { ID = "form" };
            Controls.Add(new LiteralControl("<html><head><title>Welririx</title></head><body>"));
            Controls.Add(form);
            Controls.Add(new LiteralControl("</body></html>"));
            Applet applet = Shell.Current;
            form.Controls.Add(new NavigationBar());
            if (applet.ViewUrl != null)
            {
                Control view = LoadControl(applet.ViewUrl);
                view.ID = "view";
                form.Controls.Add(view);
            }
            else Generic(applet, form);
            base.OnInit(e);
        }

        /// <summary>Each registered component as bound boxes, each collection as a grid, Save, Search, links.</summary>
        private static void Generic(Applet applet, Control form)
        {
            foreach (KeyValuePair<string, object> item in applet.CompList.Items)
            {
                GroupBox box = new GroupBox { ID = "gb" + item.Key, Text = item.Key };
                form.Controls.Add(box);
                if (item.Value is ComponentCollection)
                    box.Controls.Add(new Grid { ID = "g" + item.Key, Bind = item.Key });
                else
                    foreach (PropertyInfo p in Component.Columns(item.Value.GetType()))
                        box.Controls.Add(new EditBox
                        {
                            ID = item.Key + "_" + p.Name,
                            Caption = p.Name,
                            Bind = item.Key + "." + p.Name + (Component.IsLink(p.PropertyType) ? "." + ((Component)p.GetValue(item.Value)).Key : "")
                        });
            }
            if (applet.CompList.Items.Any(i => i.Value is Component))
                form.Controls.Add(new Button { ID = "btnSave", Text = "Save", Rule = "DefaultUpdateRule" });
            if (applet.GetType().GetMethod("PerformSearch", Type.EmptyTypes) != null)
                form.Controls.Add(new Button { ID = "btnSearch", Text = "Search", Rule = "PerformSearch" });
            string args = applet.LinkArgs;
            foreach (PropertyInfo p in applet.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(p => p.Name.StartsWith("m_APP_")).OrderBy(p => p.Name))
                form.Controls.Add(new Button { ID = "ln" + p.Name, Text = p.Name.Substring(6), Applet = p.Name, ArgValue = args });
        }
    }
}
