// Stand-in for the Welririx host platform: the shell. Its home lists the module's applets;
// ?name=<class>&args=a,b starts one; ?inst=<id> shows the page the applet opened, with the applet
// attached (an .ascx or the generic page inside the host's page).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Compilation;
using System.Web.SessionState;
using System.Web.UI;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.UI.Web
{
    public class Shell : IHttpHandler, IRequiresSessionState
    {
        public bool IsReusable { get { return true; } }

        internal static string Url(Applet applet) { return "Shell.axd?inst=" + applet.VContext.InstanceId; }

        internal static Applet Current { get { return (Applet)HttpContext.Current.Items["Welririx.Applet"]; } }

        internal static void Remove(Applet applet) { HttpContext.Current.Session.Remove("applet:" + applet.VContext.InstanceId); }

        /// <summary>Creates the applet by name, keeps it in the session, SetDefaultValues, InitView(args).</summary>
        public static Applet Start(string name, object[] args)
        {
            HttpSessionState session = HttpContext.Current.Session;
            int id = (int)(session["applet:count"] ?? 0) + 1;
            session["applet:count"] = id;
            Applet applet = (Applet)Component.Create(name);
            applet.VContext.InstanceId = id.ToString();
            session["applet:" + id] = applet;
            applet.RunSetDefaultValues();
            Invoke(applet, "InitView", args);
            return applet;
        }

        /// <summary>Calls the public method of that name whose parameters the arguments fit.</summary>
        internal static object Invoke(Applet applet, string name, object[] args)
        {
            foreach (MethodInfo m in applet.GetType().GetMethods().Where(m => m.Name == name)
                .OrderBy(m => m.GetParameters().Any(p => p.ParameterType == typeof(object)) ? 1 : 0))
            {
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length == 1 && ps[0].ParameterType == typeof(object[]) && ps[0].IsDefined(typeof(ParamArrayAttribute)))
                    return m.Invoke(applet, new object[] { args });
                if (ps.Length != args.Length) continue;
                try
                {
                    object[] values = ps.Select((p, i) => Component.ConvertTo(args[i], p.ParameterType)).ToArray();
                    return m.Invoke(applet, values);
                }
                catch (FormatException) { }
                catch (InvalidCastException) { }
            }
            throw new MissingMethodException(applet.GetType().FullName, name);
        }

        public void ProcessRequest(HttpContext context)
        {
            string name = context.Request.QueryString["name"], inst = context.Request.QueryString["inst"];
            if (name != null)
            {
                string args = context.Request.QueryString["args"];
                Applet applet = Start(name, args == null ? new object[0] : args.Split(',').Cast<object>().ToArray());
                context.Response.Redirect(applet.Next ?? Url(applet), false);
            }
            else if (inst != null)
            {
                Applet applet = (Applet)context.Session["applet:" + inst];
                if (applet == null)
                {
                    context.Response.Redirect("Shell.axd", false);
                    return;
                }
                context.Items["Welririx.Applet"] = applet;
                IHttpHandler page = applet.ViewUrl != null && applet.ViewUrl.EndsWith(".aspx")
                    ? PageParser.GetCompiledPageInstance(applet.ViewUrl, context.Server.MapPath(applet.ViewUrl), context)
                    : new HostPage();
                page.ProcessRequest(context);
            }
            else Home(context);
        }

        private static void Home(HttpContext context)
        {
            StringBuilder html = new StringBuilder("<html><head><title>Welririx</title></head><body><h1>Solid Waste</h1><ul>");
            foreach (Type t in BuildManager.GetReferencedAssemblies().Cast<Assembly>()
                .Where(a => a != typeof(Shell).Assembly).SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException) { return new Type[0]; } })
                .Where(t => t.IsPublic && !t.IsAbstract && typeof(Applet).IsAssignableFrom(t)).OrderBy(t => t.Name))
                html.AppendFormat("<li><a href=\"Shell.axd?name={0}\">{1}</a></li>", HttpUtility.UrlEncode(t.FullName), t.Name);
            context.Response.ContentType = "text/html";
            context.Response.Write(html.Append("</ul></body></html>"));
        }
    }
}
