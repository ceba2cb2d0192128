/*
 * Sends XML-RPC method calls over HTTP to the endpoint in Url and turns the replies back into .NET
 * values. getUsersBlogs and newPost only shape their arguments and results around the private
 * Invoke. Invoke serializes each argument with the recursive WriteValue and posts it with the
 * instance's Credentials and KeepAlive. It then either throws on a fault element or decodes the
 * first returned value with the recursive ReadValue. Url and Credentials are the only state, and
 * both are read afresh on each call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace MetaWeblogApi
{
    /// <summary>
    /// A blog as blogger.getUsersBlogs returns it.
    /// </summary>
    public class BlogInfo
    {
        /// <summary>
        /// Filled from the struct member of the same name; Convert.ToString turns a missing
        /// member's null into an empty string.
        /// </summary>
        public string blogid;
    }

    /// <summary>
    /// A post as metaWeblog.newPost takes it.
    /// </summary>
    public class Post
    {
        public string title;
        public string description;
        public string[] categories;
        /// <summary>
        /// Sent as local clock time with no zone, truncated to whole seconds by WriteValue.
        /// </summary>
        public DateTime dateCreated;
    }

    /// <summary>
    /// Client for a blog's MetaWeblog XML-RPC endpoint (WordPress: /xmlrpc.php).
    /// </summary>
    public class MsnSpacesMetaWeblog
    {
        /// <summary>
        /// Must hold the absolute endpoint address before any call, since every Invoke passes it
        /// straight to WebRequest.Create.
        /// </summary>
        public string Url;
        public ICredentials Credentials;
        /// <summary>
        /// Copied onto each request; true asks for the connection to stay open for the next call.
        /// </summary>
        public bool KeepAlive = true;

        public BlogInfo[] getUsersBlogs(string appKey, string username, string password)
        {
            // The cast requires the reply to be an XML-RPC array, which ReadValue returns as
            // object[], and each element below must be a struct; any other shape throws
            // InvalidCastException.
            object[] blogs = (object[])Invoke("blogger.getUsersBlogs", appKey, username, password);
            BlogInfo[] result = new BlogInfo[blogs.Length];
            for (int i = 0; i < blogs.Length; i++)
            {
                result[i] = new BlogInfo();
                // Example: a reply holding one struct whose blogid member is the string 1 gives
                // one BlogInfo with blogid "1".
                result[i].blogid = Convert.ToString(((Hashtable)blogs[i])["blogid"]);
            }
            return result;
        }

        public string newPost(string blogid, string username, string password, Post post, bool publish)
        {
            // Member order follows Hashtable enumeration and may vary, which XML-RPC allows
            // because members are matched by name; a null title or categories reaches WriteValue's
            // string branch and is sent as an empty string.
            Hashtable content = new Hashtable();
            content["title"] = post.title;
            content["description"] = post.description;
            content["categories"] = post.categories;
            content["dateCreated"] = post.dateCreated;
            // The reply's first value is returned as text, so a reply of <string>42</string>
            // yields "42".
            return Convert.ToString(Invoke("metaWeblog.newPost", blogid, username, password, content, publish));
        }

        private object Invoke(string method, params object[] args)
        {
            StringBuilder call = new StringBuilder("<?xml version=\"1.0\"?><methodCall><methodName>" + method + "</methodName><params>");
            foreach (object arg in args)
            {
                call.Append("<param>");
                WriteValue(call, arg);
                call.Append("</param>");
            }
            call.Append("</params></methodCall>");
            // ContentLength below is taken from the UTF-8 byte count, not the character count, so
            // a title with an accented letter is counted as two bytes for that letter.
            byte[] body = Encoding.UTF8.GetBytes(call.ToString());

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
            request.Method = "POST";
            request.ContentType = "text/xml";
            request.Credentials = Credentials;
            request.KeepAlive = KeepAlive;
            request.ContentLength = body.Length;
            // The body must be written and the stream closed before GetResponse, or the request is
            // not complete.
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }

            XmlDocument response = new XmlDocument();
            using (WebResponse webResponse = request.GetResponse())
            {
                response.Load(webResponse.GetResponseStream());
            }

            // A fault reply carries a struct with faultCode and faultString; the local blog's
            // reply with code 403 becomes the message "XML-RPC fault 403: Incorrect username or
            // password.".
            XmlNode fault = response.SelectSingleNode("/methodResponse/fault/value");
            if (fault != null)
            {
                Hashtable faultStruct = (Hashtable)ReadValue(fault);
                throw new WebException("XML-RPC fault " + faultStruct["faultCode"] + ": " + faultStruct["faultString"]);
            }
            return ReadValue(response.SelectSingleNode("/methodResponse/params/param/value"));
        }

        /// <summary>
        /// Picks the XML-RPC type from the runtime type: bool, DateTime, Hashtable and string[] get
        /// their own elements, and everything else, numbers and null included, is sent as a string.
        /// </summary>
        private static void WriteValue(StringBuilder xml, object value)
        {
            xml.Append("<value>");
            if (value is bool)
            {
                xml.Append("<boolean>" + ((bool)value ? "1" : "0") + "</boolean>");
            }
            else if (value is DateTime)
            {
                // Eight date digits, a T, then hours, minutes and seconds, with no zone or
                // fraction; InvariantCulture keeps the digits and separators the same on every
                // machine.
                xml.Append("<dateTime.iso8601>" + ((DateTime)value).ToString("yyyyMMdd'T'HH':'mm':'ss", CultureInfo.InvariantCulture) + "</dateTime.iso8601>");
            }
            else if (value is Hashtable)
            {
                xml.Append("<struct>");
                foreach (DictionaryEntry member in (Hashtable)value)
                {
                    xml.Append("<member><name>" + member.Key + "</name>");
                    // Recursing gives each member its own <value> wrapper, so nested structs and
                    // arrays serialize the same way.
                    WriteValue(xml, member.Value);
                    xml.Append("</member>");
                }
                xml.Append("</struct>");
            }
            else if (value is string[])
            {
                xml.Append("<array><data>");
                foreach (string item in (string[])value)
                {
                    WriteValue(xml, item);
                }
                xml.Append("</data></array>");
            }
            else
            {
                // Escape turns &, <, >, quotes and apostrophes into entities so text such as "a <
                // b" keeps the document well formed.
                xml.Append("<string>" + System.Security.SecurityElement.Escape(Convert.ToString(value)) + "</string>");
            }
            xml.Append("</value>");
        }

        /// <summary>
        /// Takes a &lt;value&gt; node; a value with no child element is plain text, which XML-RPC
        /// reads as a string, so its InnerText is returned.
        /// </summary>
        private static object ReadValue(XmlNode value)
        {
            XmlElement typed = value.FirstChild as XmlElement;
            if (typed == null)
            {
                return value.InnerText;
            }
            // struct becomes Hashtable, array becomes object[], and every other type returns its
            // raw text, so <int>403</int> yields "403" and the caller converts it.
            switch (typed.Name)
            {
                case "struct":
                    Hashtable members = new Hashtable();
                    foreach (XmlNode member in typed.SelectNodes("member"))
                    {
                        // A repeated member name overwrites the earlier one, so the last
                        // occurrence wins.
                        members[member.SelectSingleNode("name").InnerText] = ReadValue(member.SelectSingleNode("value"));
                    }
                    return members;
                case "array":
                    List<object> items = new List<object>();
                    foreach (XmlNode item in typed.SelectNodes("data/value"))
                    {
                        items.Add(ReadValue(item));
                    }
                    return items.ToArray();
                default:
                    return typed.InnerText;
            }
        }
    }
}
