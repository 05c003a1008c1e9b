// ServiceStub: a stand-in for the maker's print and update server (not the maker's server), on 127.0.0.1 only
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Serialization;

using Library;

namespace ServiceStub {
  public class ServiceStub {

    private HttpListener        m_listener  = new HttpListener();
    private String              m_version;
    private String              m_dataPath;

    public ServiceStub(int port, String version, String dataPath) {
        m_version       = version;
        m_dataPath      = dataPath;
        m_listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
    }

    public static void Main(String[] args) {
        new ServiceStub(Int32.Parse(args[0]), args[1], Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data")).Start();
        Console.WriteLine("ServiceStub (stand-in) on http://127.0.0.1:" + args[0] + "/, version " + args[1]);
        Thread.Sleep(Timeout.Infinite);
    }

    public void Start() {
        m_listener.Start();
        new Thread(Listen) { IsBackground = true }.Start();
    }

    public void Stop() {
        m_listener.Close();
    }

    private void Listen() {
        try {
            while (true) {
                HttpListenerContext context = m_listener.GetContext();

                try {
                    Answer(context);
                }
                catch (Exception) {
                    // the client went before its answer was written
                }
            }
        }
        catch (Exception) {
            // the listener was stopped
        }
    }

    private void Answer(HttpListenerContext context) {
        int             status  = 200;
        String          type    = "text/plain";
        byte[]          body;

        try {
            if (context.Request.Url.AbsolutePath == "/update") {
                body = Encoding.UTF8.GetBytes(m_version);
            }
            else if (context.Request.Url.AbsolutePath == "/print") {
                body = Print(context.Request);
                type = "text/xml";
            }
            else {
                status  = 404;
                body    = Encoding.UTF8.GetBytes("Not found");
            }
        }
        catch (Exception fault) {
            status  = 400;
            body    = Encoding.UTF8.GetBytes(fault.InnerException != null ? fault.InnerException.Message : fault.Message);
        }

        context.Response.StatusCode     = status;
        context.Response.ContentType    = type;
        context.Response.OutputStream.Write(body, 0, body.Length);
        context.Response.Close();
    }

    // the answer: a ProdData of PageCount and Page(i), each a base64 JPEG page at 100 dpi
    private byte[] Print(HttpListenerRequest request) {
        ProdData        profile = ProdData.Load(Path.Combine(m_dataPath, "AnnDef.xml"));

        if (request.QueryString["gate"] != "AnnDef" || request.QueryString["prod"] != profile.GetString("ProdIndex")) {
            throw new ArgumentException("Unknown gate or product");
        }

        if (request.QueryString["format"] != "JPEG") {
            throw new ArgumentException("Unknown format");
        }

        ProdData[]      data    = (ProdData[]) new XmlSerializer(typeof(ProdData[])).Deserialize(request.InputStream);
        Canvas          canvas  = new Canvas();
        ProdData        answer  = new ProdData();

        if (data.Length != 4) {
            throw new ArgumentException("Bad data");
        }

        ProdPrintLoad.Invoke(m_dataPath, profile.GetString("ObjPrint"), profile, data[0], data[1], data[2], data[3], canvas);
        answer.SetInt32("PageCount", canvas.PageCount);

        for (int i=0; i<canvas.PageCount; i++) {
            using (Bitmap page = canvas.PageImage(i, 100))
            using (MemoryStream stream = new MemoryStream()) {
                page.Save(stream, ImageFormat.Jpeg);
                answer.SetString("Page", i, Convert.ToBase64String(stream.ToArray()));
            }
        }

        using (MemoryStream stream = new MemoryStream()) {
            new XmlSerializer(typeof(ProdData)).Serialize(stream, answer);
            return stream.ToArray();
        }
    }
  }
}
