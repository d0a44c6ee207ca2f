// Stand-in for the sheep-registry web service that saupda (src/saupda.cs) calls, which can't be
// had here. A small SOAP 1.1 document/literal server on 127.0.0.1 at the port given as argument:
//   mono SaupdaStub.exe 8080      (saupda's URL is then http://127.0.0.1:8080/)
// genererIdent is a sign-in: it hands out a new ident for the prodNr, whatever the password.
// Each registrer* keeps its records under the request's prodNr and answers each with its
// individNr, its date and melding "OK"; hentBesetning gives one line per individual kept for the
// prodNr, hentBesetningZip the same lines GZip-compressed. A call whose ident was not handed out
// for its prodNr gets a SOAP fault. Everything is kept in memory while it runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace SaupdaStub
{
    class Program
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string ServiceNs = "http://ws.saupdaws.melrovik.no/";

        static Dictionary<string, string> idents = new Dictionary<string, string>();
        static Dictionary<string, List<string>> herds = new Dictionary<string, List<string>>();
        static long nextIdent = 100001;

        static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("saupda stand-in on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string body;
                try
                {
                    XmlDocument request = new XmlDocument();
                    request.Load(context.Request.InputStream);
                    XmlElement call = FirstElement(request.GetElementsByTagName("Body", SoapNs)[0]);
                    body = "<s:" + call.LocalName + "Response xmlns:s=\"" + ServiceNs + "\">"
                        + Answer(call) + "</s:" + call.LocalName + "Response>";
                }
                catch (Exception e)
                {
                    context.Response.StatusCode = 500;
                    body = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>"
                        + SecurityElement.Escape(e.Message) + "</faultstring><detail/></soap:Fault>";
                }
                byte[] reply = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\""
                    + SoapNs + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        static string Answer(XmlElement call)
        {
            string op = call.LocalName;
            if (op == "genererIdent")
            {
                string ident = (nextIdent++).ToString();
                idents[ident] = Value(call, "prodNr");
                return Element("return", ident);
            }
            // hentBesetning and hentBesetningZip take prodNr and ident; registrer* a request element.
            XmlElement request = op.StartsWith("hentBesetning") ? call : FirstElement(call);
            string prodNr = Value(request, "prodNr");
            string owner;
            if (!idents.TryGetValue(Value(request, "ident") ?? "", out owner) || owner != prodNr)
                throw new Exception("Ugyldig ident for produsent " + prodNr);
            if (!herds.ContainsKey(prodNr))
                herds[prodNr] = new List<string>();
            List<string> herd = herds[prodNr];

            StringBuilder answer = new StringBuilder();
            if (op == "hentBesetning")
            {
                foreach (string individ in herd)
                    answer.Append(Element("return", individ));
            }
            else if (op == "hentBesetningZip")
            {
                MemoryStream zip = new MemoryStream();
                using (GZipStream gzip = new GZipStream(zip, CompressionMode.Compress))
                {
                    foreach (string individ in herd)
                    {
                        byte[] line = Encoding.UTF8.GetBytes(individ + "\r\n");
                        gzip.Write(line, 0, line.Length);
                    }
                }
                answer.Append(Element("return", Convert.ToBase64String(zip.ToArray())));
            }
            else if (op.StartsWith("registrer"))
            {
                // A record's date and the name its answer gives it differ for lamming and lam;
                // merknad has no date.
                string date = op == "registrerLam" ? "fodselDato" : "dato";
                string answerDate = op == "registrerLamming" ? "lammingsDato" : date;
                foreach (XmlNode record in request.ChildNodes)
                {
                    string individ = Value(record, "individNr");
                    if (individ == null)
                        continue;
                    if (!herd.Contains(individ))
                        herd.Add(individ);
                    string dato = Value(record, date);
                    answer.Append("<return>" + Element("individNr", individ)
                        + (dato == null ? "" : Element(answerDate, dato)) + Element("melding", "OK") + "</return>");
                }
            }
            else
                throw new Exception("Ukjent operasjon " + op);
            return answer.ToString();
        }

        static XmlElement FirstElement(XmlNode parent)
        {
            foreach (XmlNode child in parent.ChildNodes)
                if (child is XmlElement)
                    return (XmlElement)child;
            throw new Exception("Mangler element i " + parent.Name);
        }

        static string Value(XmlNode parent, string name)
        {
            XmlElement element = parent[name];
            return element == null ? null : element.InnerText.Trim();
        }

        static string Element(string name, string value)
        {
            return "<" + name + ">" + SecurityElement.Escape(value) + "</" + name + ">";
        }
    }
}
