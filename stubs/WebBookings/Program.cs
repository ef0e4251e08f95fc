// Stands in for the online hotel booking engine that web booking synchronisation talks to: an HTTP
// server on 127.0.0.1 with three pages, all answered with an <ao_response> document.
//   /read     form login=U&password=P&xml=1: hands out every booking not yet confirmed.
//   /confirm  form login=U&password=P&id=A&id=B...: marks the named bookings confirmed.
//   /load     an XML rooms upload (<response><account_info><username>, <password>...): kept as rooms.xml.
// Bookings are files in the data folder (*.xml, root <reservation>, as a guest booking online leaves
// them); a confirmed booking's file is moved into DIR/confirmed/.
// Usage: WebBookings --data DIR --user NAME --password PASSWORD [--port N]   (--port 0 takes a free port)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace WebBookings
{
    static class Program
    {
        static string Dir, User, Password;

        static int Main(string[] args)
        {
            int port = 8095;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--data": Dir = Path.GetFullPath(args[++i]); break;
                    case "--user": User = args[++i]; break;
                    case "--password": Password = args[++i]; break;
                    case "--port": port = int.Parse(args[++i]); break;
                    default: Console.Error.WriteLine("usage: WebBookings --data DIR --user NAME --password PASSWORD [--port N]"); return 2;
                }
            }
            if (Dir == null || User == null || Password == null) { Console.Error.WriteLine("--data DIR, --user NAME and --password PASSWORD are required"); return 2; }
            Directory.CreateDirectory(Dir);

            if (port == 0)
            {
                // HttpListener cannot take port 0 itself: ask the system for a free port first.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"listening on {port}");
            Console.Out.Flush();

            // One request at a time: the pages share the data folder, and a stand-in needs no more.
            while (true)
            {
                var ctx = listener.GetContext();
                try { Handle(ctx); }
                catch (Exception e) when (e is IOException || e is HttpListenerException) { }
                catch (Exception e) { Console.Error.WriteLine(e); }
                finally { try { ctx.Response.Close(); } catch (Exception) { } }
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            string page = ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            if (page != "/read" && page != "/confirm" && page != "/load") { Plain(ctx.Response, 404, "no such page"); return; }
            if (ctx.Request.HttpMethod != "POST") { Plain(ctx.Response, 405, "POST only"); return; }

            byte[] body;
            using (var ms = new MemoryStream()) { ctx.Request.InputStream.CopyTo(ms); body = ms.ToArray(); }

            XDocument reply;
            switch (page)
            {
                case "/read": reply = Read(Form(body)); break;
                case "/confirm": reply = Confirm(Form(body)); break;
                default: reply = Load(body); break;
            }
            // One line a request, such as "load: SUCCESS", for whoever started the server.
            Console.WriteLine(page.Substring(1) + ": " + reply.Root.Element("response_code").Value);

            // Failures are answered with 200 too: the program reads the document whatever it says.
            var res = ctx.Response;
            res.StatusCode = 200;
            res.ContentType = "text/xml; charset=utf-8";
            using (var ms = new MemoryStream())
            {
                using (var w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
                    reply.Save(w);
                res.ContentLength64 = ms.Length;
                res.OutputStream.Write(ms.GetBuffer(), 0, (int)ms.Length);
            }
        }

        // READ: every booking in the data folder that is not confirmed yet.
        static XDocument Read(ILookup<string, string> form)
        {
            var errors = CheckLogin(form["login"].FirstOrDefault(), form["password"].FirstOrDefault(), new List<Error>());
            if (errors.Count > 0) return Failure(errors);
            var bookings = Bookings().Select(b => b.Booking).ToList();
            return Success(bookings);
        }

        // CONFIRM: moves each named booking into DIR/confirmed/, so READ no longer hands it out.
        // An id the server does not hold is skipped.
        static XDocument Confirm(ILookup<string, string> form)
        {
            var ids = form["id"].Where(id => id != "").ToList();
            var missing = new List<Error>();
            if (ids.Count == 0) missing.Add(new Error("MISSING_PARAMETER", "No booking id given."));
            var errors = CheckLogin(form["login"].FirstOrDefault(), form["password"].FirstOrDefault(), missing);
            if (errors.Count > 0) return Failure(errors);

            string confirmedDir = Path.Combine(Dir, "confirmed");
            Directory.CreateDirectory(confirmedDir);
            foreach (var b in Bookings())
                if (ids.Contains(b.Id))
                    File.Move(b.File, Path.Combine(confirmedDir, Path.GetFileName(b.File)), true);
            return Success(new List<XElement>());
        }

        // LOAD: the rooms upload, an XML document sent as the whole body. The latest one replaces
        // DIR/rooms.xml.
        static XDocument Load(byte[] body)
        {
            XDocument doc;
            try { doc = XDocument.Load(new MemoryStream(body)); }
            catch (XmlException) { return Failure(new List<Error> { new Error("MISSING_PARAMETER", "The upload is not an XML document.") }); }

            var account = doc.Root?.Element("account_info");
            var errors = CheckLogin(account?.Element("username")?.Value, account?.Element("password")?.Value, new List<Error>());
            if (errors.Count > 0) return Failure(errors);

            string rooms = Path.Combine(Dir, "rooms.xml"), part = rooms + ".part";
            File.WriteAllBytes(part, body);
            File.Move(part, rooms, true);
            return Success(new List<XElement>());
        }

        class Error
        {
            public string Code, Message;
            public Error(string code, string message) { Code = code; Message = message; }
        }

        // Adds the missing log-in fields to the page's own missing ones; only a request with nothing
        // missing has its log-in compared with the server's.
        static List<Error> CheckLogin(string login, string password, List<Error> missing)
        {
            var errors = new List<Error>();
            if (string.IsNullOrEmpty(login)) errors.Add(new Error("MISSING_PARAMETER", "No login given."));
            if (string.IsNullOrEmpty(password)) errors.Add(new Error("MISSING_PARAMETER", "No password given."));
            errors.AddRange(missing);
            if (errors.Count == 0 && (login != User || password != Password))
                errors.Add(new Error("LOGIN_FAILED", "Wrong login or password."));
            return errors;
        }

        // The bookings waiting in the data folder, by file name. A file whose root is not
        // <reservation> (such as rooms.xml) is not a booking; one that cannot be read is reported and skipped.
        static List<(string File, string Id, XElement Booking)> Bookings()
        {
            var list = new List<(string, string, XElement)>();
            foreach (var file in Directory.GetFiles(Dir, "*.xml").OrderBy(f => f, StringComparer.Ordinal))
            {
                XElement root;
                try { root = XDocument.Load(file).Root; }
                catch (Exception e) when (e is XmlException || e is IOException) { Console.Error.WriteLine($"{file}: {e.Message}"); continue; }
                if (root.Name != "reservation") continue;
                list.Add((file, root.Element("id")?.Value.Trim() ?? "", root));
            }
            return list;
        }

        // The reply, in the shape eCommLibrary.ao_response is read from.
        static XDocument Reply(string code, List<Error> errors, List<XElement> bookings)
        {
            return new XDocument(new XDeclaration("1.0", "utf-8", null),
                new XElement("ao_response",
                    new XElement("response_code", code),
                    new XElement("errors", errors.Select(e => new XElement("error", new XElement("code", e.Code), new XElement("message", e.Message)))),
                    new XElement("reservation_count", bookings.Count),
                    bookings));
        }

        static XDocument Success(List<XElement> bookings) => Reply("SUCCESS", new List<Error>(), bookings);
        static XDocument Failure(List<Error> errors) => Reply("FAILURE", errors, new List<XElement>());

        // A form body (name=value pairs joined by '&'), decoded; a name may come more than once.
        static ILookup<string, string> Form(byte[] body)
        {
            return Encoding.UTF8.GetString(body).Split('&', StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split('=', 2))
                .ToLookup(kv => WebUtility.UrlDecode(kv[0]), kv => kv.Length > 1 ? WebUtility.UrlDecode(kv[1]) : "");
        }

        static void Plain(HttpListenerResponse res, int status, string text)
        {
            byte[] b = Encoding.UTF8.GetBytes(text + "\n");
            res.StatusCode = status;
            res.ContentType = "text/plain; charset=utf-8";
            res.ContentLength64 = b.Length;
            res.OutputStream.Write(b, 0, b.Length);
        }
    }
}
