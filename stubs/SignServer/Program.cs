// Stand-in for the signing web service: the command that starts StandInServer on a 127.0.0.1 port.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using SignServer;
using WCFService.SignSvc;

int port = 0;
var users = new Dictionary<string, string>();
var documents = new List<string>();
for (int i = 0; i + 1 < args.Length; i += 2)
{
    if (args[i] == "--port") port = int.Parse(args[i + 1]);
    else if (args[i] == "--user")
    {
        string[] user = args[i + 1].Split(':', 2);
        users[user[0]] = user.Length > 1 ? user[1] : "";
    }
    else if (args[i] == "--document") documents.Add(args[i + 1]);
}
if (port <= 0)
{
    Console.Error.WriteLine("usage: SignServer --port N --user name:password [--user ...] [--document FILE ...]");
    return 1;
}
StandInServer server = StandInServer.Start(port, users);
Console.WriteLine($"listening on {server.BaseAddress}");
// Each document gets a session, as a sender creates one; its access code goes into the signing link.
foreach (string document in documents)
{
    byte[] data = File.ReadAllBytes(document);
    server.CreateSession(new CreateSessionRequest { PDFDocumentData = data, PDFDocumentView = data });
}
Thread.Sleep(Timeout.Infinite);
return 0;
