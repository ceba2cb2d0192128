/*
 * Provides the shared base for form tests and a local XML-RPC blog. xUnit builds a new FormTest
 * for each test. Its constructor restores the shipped database and fixes the saved settings before
 * the main form is made and shown. A timer then closes every modal box and records its text, and
 * reflection reaches the form's private fields and methods and the database class's public ones.
 * TestBlog serves a free loopback port on a background thread and records each call. It answers
 * with one blog and a post id, or with a fault while WrongPassword is set. Post ties the two
 * together by pointing the form at a TestBlog and pressing the posting button.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

// Mono's Windows Forms crashes when forms are made in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WPAutoPoster.Tests
{
    /// <summary>
    /// Opens the main form as the program does, from the shipped, empty database, and reaches its parts.
    /// Message boxes are closed as they open; their texts are kept in Messages.
    /// </summary>
    public class FormTest : IDisposable
    {
        protected readonly frmMain Form;
        protected readonly List<string> Messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, and a modal box keeps that thread's
        /// message loop running, so the tick can close a box that the form's code is waiting on.
        /// </summary>
        private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();

        public FormTest()
        {
            // Overwriting resets any records an earlier test added to the database.
            File.Copy(Path.Combine(Application.StartupPath, "shipped", "Art_Records.mdb"),
                Path.Combine(Application.StartupPath, "Art_Records.mdb"), true);
            // Written before the form is constructed, because the form reads these values as it
            // starts and the start-up test checks them.
            Settings["Blog_Posts"] = "1";
            Settings["Blog_Days"] = "3";
            Settings["EzineOnly"] = true;
            Settings["UseGoogle"] = false;
            Settings["AddVideo"] = false;
            Settings["AddAuthority"] = false;
            Settings["AddAdvert"] = false;
            Form = new frmMain();
            closer.Interval = 50;
            closer.Tick += CloseMessageBoxes;
            closer.Start();
            // Show returns at once, unlike ShowDialog, so the test keeps driving the form on this
            // same thread.
            Form.Show();
        }

        public void Dispose()
        {
            closer.Stop();
            Form.Dispose();
        }

        protected static ApplicationSettingsBase Settings
        {
            // Reflection is needed because the settings class is internal to the program's
            // assembly; Default returns the same synchronized instance the form reads and writes.
            get { return (ApplicationSettingsBase)typeof(frmMain).Assembly.GetType("WPAutoPoster.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        protected T Get<T>(string field)
        {
            // A misspelt field name makes GetField return null and this line throw, and a wrong T
            // throws InvalidCastException.
            return (T)typeof(frmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        protected object Call(string method, params object[] args)
        {
            // Invoke writes by-ref results back into args, which is how a test reads the title a
            // parser returns through its second parameter.
            return typeof(frmMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        protected static object CallDb(string method, params object[] args)
        {
            // The database class's methods are called as public static members, so no instance is
            // passed.
            return typeof(frmMain).Assembly.GetType("WPAutoPoster.dbCheck").GetMethod(method).Invoke(null, args);
        }

        protected List<string> Log
        {
            // Returns a copy of the log lines as strings, taken when read.
            get { return Get<ListBox>("lstLog").Items.Cast<object>().Select(line => line.ToString()).ToList(); }
        }

        /// <summary>Fills the keyword list, the blog and the choices, then presses Post Content.</summary>
        protected void Post(TestBlog blog, params string[] keywords)
        {
            // Clearing first drops the keywords left by an earlier Post in the same test.
            Get<ListBox>("lstTrends").Items.Clear();
            Get<ListBox>("lstTrends").Items.AddRange(keywords);
            Get<TextBox>("txtBlogURL").Text = blog.Url;
            Get<TextBox>("txtBlogUserName").Text = "admin";
            Get<TextBox>("txtBlogPassword").Text = "secret";
            Get<TextBox>("txtBlogDefault").Text = "Articles";
            Get<TextBox>("txtBlogYahoo").Text = "Answers";
            // The tests read the log, the messages and the blog's calls as soon as this returns,
            // so they rely on posting being finished by then.
            Get<Button>("btnDoPosting").PerformClick();
        }

        private void CloseMessageBoxes(object sender, EventArgs e)
        {
            // Copied into a list because closing a form changes OpenForms during the loop.
            foreach (System.Windows.Forms.Form open in Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
            {
                if (open != Form && open.Modal)
                {
                    // When the box's type has a private msgbox_text field, its value is recorded;
                    // otherwise the window caption is.
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(text == null ? open.Text : (string)text.GetValue(open));
                    open.Close();
                }
            }
        }
    }

    /// <summary>
    /// A blog on 127.0.0.1 that answers the two XML-RPC calls the program makes and keeps each call.
    /// </summary>
    public class TestBlog : IDisposable
    {
        /// <summary>
        /// Written from the server thread under a lock while the test thread reads it.
        /// </summary>
        public readonly List<XmlDocument> Calls = new List<XmlDocument>();
        public bool WrongPassword;
        public readonly string Url;
        private readonly HttpListener listener = new HttpListener();

        public TestBlog()
        {
            // Port 0 makes the system pick a free port, which is released at once so the
            // HttpListener can bind the same number.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            // A background thread does not keep the process alive once the tests end.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public List<XmlDocument> Posts
        {
            get { return Calls.FindAll(c => c.SelectSingleNode("//methodName").InnerText == "metaWeblog.newPost"); }
        }

        public static string Member(XmlDocument call, string name)
        {
            // Finds the first member with that name anywhere in the call; for an array InnerText
            // joins the items, so a categories array holding only Articles reads "Articles".
            return call.SelectSingleNode("//member[name='" + name + "']/value").InnerText;
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    // Blocks until a request arrives; Dispose closes the listener, which makes
                    // this throw and ends the thread.
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                XmlDocument call = new XmlDocument();
                call.Load(context.Request.InputStream);
                lock (Calls)
                {
                    Calls.Add(call);
                }
                // getUsersBlogs gets one struct with blogid 1, and every other method gets the
                // string 42, which newPost returns as the post id.
                string value = call.SelectSingleNode("//methodName").InnerText == "blogger.getUsersBlogs"
                    ? "<array><data><value><struct><member><name>blogid</name><value><string>1</string></value></member></struct></value></data></array>"
                    : "<string>42</string>";
                // While set, every method gets a fault in place of its params.
                string answer = WrongPassword
                    ? "<fault><value><struct><member><name>faultCode</name><value><int>403</int></value></member><member><name>faultString</name><value><string>Incorrect username or password.</string></value></member></struct></value></fault>"
                    : "<params><param><value>" + value + "</value></param></params>";
                byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><methodResponse>" + answer + "</methodResponse>");
                context.Response.ContentType = "text/xml";
                context.Response.OutputStream.Write(body, 0, body.Length);
                // Closing the response sends it to the client.
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
