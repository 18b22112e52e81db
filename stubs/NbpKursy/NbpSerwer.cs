// Zastepstwo serwisu kursow NBP (http://www.nbp.pl/kursy/xml/...), ktorego tu nie ma:
// maly serwer HTTP podawany jako proxy (http_proxy / HttpClient.DefaultProxy na 127.0.0.1).
// Zwraca pliki z podanego katalogu pod sciezka /kursy/xml/<nazwa>, na reszte odpowiada 404.
//   dotnet run --project stubs/NbpKursy -- <katalog> [port]
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace NbpKursy;

public static class NbpSerwer
{
    public static void Main(string[] args)
    {
        var port = Uruchom(args[0], args.Length > 1 ? int.Parse(args[1]) : 8085);
        Console.WriteLine($"NBP (zastepstwo) na http://127.0.0.1:{port}/kursy/xml/ z katalogu {Path.GetFullPath(args[0])}");
        Thread.Sleep(Timeout.Infinite);
    }

    /// <summary>Startuje serwer w tle i zwraca jego port (0 = wolny port).</summary>
    public static int Uruchom(string katalog, int port = 0)
    {
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        new Thread(() =>
        {
            while (true)
            {
                var klient = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ => Obsluz(klient, katalog));
            }
        }) { IsBackground = true }.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    private static void Obsluz(TcpClient klient, string katalog)
    {
        using (klient)
        using (var strumien = klient.GetStream())
        {
            var czytnik = new StreamReader(strumien, Encoding.ASCII);
            var zadanie = czytnik.ReadLine() ?? "";
            while (!string.IsNullOrEmpty(czytnik.ReadLine())) { }
            // Przez proxy przychodzi pelny adres (GET http://www.nbp.pl/kursy/xml/dir.txt HTTP/1.1).
            var czesci = zadanie.Split(' ');
            var sciezka = czesci.Length > 1 ? czesci[1] : "";
            if (Uri.TryCreate(sciezka, UriKind.Absolute, out var uri)) sciezka = uri.AbsolutePath;
            const string prefiks = "/kursy/xml/";
            var nazwa = sciezka.StartsWith(prefiks) ? sciezka.Substring(prefiks.Length) : "";
            var plik = Path.Combine(katalog, nazwa);
            byte[] tresc = nazwa.Length > 0 && !nazwa.Contains('/') && !nazwa.Contains("..") && File.Exists(plik)
                ? File.ReadAllBytes(plik) : null;
            var naglowek = tresc != null
                ? $"HTTP/1.1 200 OK\r\nContent-Type: {(nazwa.EndsWith(".xml") ? "text/xml" : "text/plain")}\r\nContent-Length: {tresc.Length}\r\nConnection: close\r\n\r\n"
                : "HTTP/1.1 404 Not Found\r\nContent-Length: 0\r\nConnection: close\r\n\r\n";
            strumien.Write(Encoding.ASCII.GetBytes(naglowek));
            if (tresc != null) strumien.Write(tresc);
        }
    }
}
