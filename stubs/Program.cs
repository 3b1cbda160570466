// Stand-in for the tips server (ports 8000 and 8086) and the quote service (reached through the HTTP proxy
// on port 8087): not the real servers. It reads its records from the data files in a folder (the first
// argument, data/ beside it by default) and answers each page in the wire format that dalroTix reads.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

class Program
{
    const int ProxyPort = 8087;
    static string dir;

    static void Main(string[] args)
    {
        dir = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://localhost:8000/");
        listener.Prefixes.Add("http://localhost:8086/");
        listener.Prefixes.Add("http://*:" + ProxyPort + "/");
        listener.Start();
        Console.WriteLine("stubs: serving " + dir);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            string body = Answer(request, response);
            Console.WriteLine(request.RawUrl + " " + response.StatusCode);
            byte[] bytes = Encoding.UTF8.GetBytes(body ?? "");
            response.ContentType = "text/html; charset=utf-8";
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }

    static string Answer(HttpListenerRequest request, HttpListenerResponse response)
    {
        string path = request.Url.AbsolutePath;
        if (request.Url.Host == "hq.sinajs.cn" && path.StartsWith("/list="))
        {
            string key = path.Substring("/list=".Length);
            string quote = Records("quotes.txt").Where(l => l.StartsWith(key + "=")).Select(l => l.Substring(key.Length + 1)).FirstOrDefault();
            return "var hq_str_" + key + "=\"" + quote + "\";";
        }
        if (request.LocalEndPoint.Port == ProxyPort)
        {
            response.StatusCode = 502; // the proxy reaches no other host
            return null;
        }
        switch (path)
        {
            case "/talvorio/admin/showBuyFirmeTicket.jsp":
                return Encrypt(Records("tips.txt"));
            case "/talvorio/admin/FirmeTicket/showFirme.jsp":
                return Encrypt(Records("closed.txt"));
            case "/talvorio/RecordInfo.jsp":
                string position = (request.QueryString["timestate"] ?? "").Replace(',', ' ');
                return Encrypt(Records("operations.txt").Where(l => l.Split('|')[0] == position).ToArray());
            case "/softurl.asp":
                string code = request.QueryString["name"];
                string name = Records("quotes.txt").Where(l => l.Substring(2).StartsWith(code + "=")).Select(l => l.Split('=', ',')[1]).FirstOrDefault();
                return "<html><head><meta charset=\"utf-8\"><title>" + code + "</title></head><body><h1>" + code + " " + name + "</h1></body></html>";
        }
        response.StatusCode = 404;
        return null;
    }

    static string[] Records(string file)
    {
        return File.ReadAllLines(Path.Combine(dir, file), Encoding.UTF8).Where(l => l.Trim().Length > 0).ToArray();
    }

    // Each record, with its closing ',', is one base64 DES-CBC piece (key "11111111", IV "12345678"),
    // and every piece ends with '|'.
    static string Encrypt(string[] records)
    {
        byte[] key = Encoding.ASCII.GetBytes("11111111");
        byte[] iv = Encoding.ASCII.GetBytes("12345678");
        StringBuilder body = new StringBuilder();
        foreach (string record in records)
        {
            byte[] plain = Encoding.UTF8.GetBytes(record + ",");
            byte[] cipher = DES.Create().CreateEncryptor(key, iv).TransformFinalBlock(plain, 0, plain.Length);
            body.Append(Convert.ToBase64String(cipher)).Append('|');
        }
        return body.ToString();
    }
}
