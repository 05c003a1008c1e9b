// ProdPrintLoad: runs the print plug-in that draws the chosen pages on the canvas
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Library {
  /// <summary>
  /// Either draws pages locally through a plug-in assembly, or fetches page images from the print
  /// service, into the given canvas.
  /// </summary>
  public static class ProdPrintLoad {

    public static void Invoke(String rpath, String objPrint, ProdData profile, ProdData person, ProdData dataIn, ProdData dataOut, ProdData optPrint, Canvas canvas)
    {
        // The plug-in file is loaded from rpath. The first exported type with a public Print
        // method of the six-argument signature is used, and a non-static Print runs on a new
        // instance made with its parameterless constructor.
        Assembly        plugIn      = Assembly.LoadFrom(Path.Combine(rpath, objPrint));
        Type[]          argType     = { typeof(ProdData), typeof(ProdData), typeof(ProdData), typeof(ProdData), typeof(ProdData), typeof(Canvas) };

        foreach (Type type in plugIn.GetExportedTypes()) {
            MethodInfo  print       = type.GetMethod("Print", argType);

            if (print != null) {
                // Exceptions thrown inside Print reach the caller wrapped in a
                // TargetInvocationException.
                print.Invoke(print.IsStatic ? null : Activator.CreateInstance(type)
                    , new object[] { profile, person, dataIn, dataOut, optPrint, canvas });
                return;
            }
        }

        // Reached when no exported type has a matching Print method.
        throw new MissingMethodException(objPrint, "Print");
    }

    // posts the data (ProdData[] person, dataIn, dataOut, optPrint) to url; the answer is a ProdData of
    // PageCount and Page(i), each a base64 JPEG page, or on an error the reason as plain text
    public static void Service(IWin32Window owner, ProdData setup, String url, int timeout, String gate, String key, int prodIndex, String format
        , ProdData person, ProdData dataIn, ProdData dataOut, ProdData optPrint, Canvas canvas)
    {
        try {
            // Text query values are escaped; prodIndex is an int and is appended as it is.
            HttpWebRequest  request     = (HttpWebRequest) WebRequest.Create(url + "?gate=" + MyUrlEscape.Out(gate) + "&key=" + MyUrlEscape.Out(key)
                                            + "&prod=" + prodIndex + "&format=" + MyUrlEscape.Out(format));

            request.Method              = "POST";
            request.ContentType         = "text/xml";
            // The timeout is given in seconds and converted to milliseconds for both the
            // connection and the reads.
            request.Timeout             = timeout * 1000;
            request.ReadWriteTimeout    = timeout * 1000;

            using (Stream stream = request.GetRequestStream()) {
                // The order person, dataIn, dataOut, optPrint is the order the service reads.
                new XmlSerializer(typeof(ProdData[])).Serialize(stream, new[] { person, dataIn, dataOut, optPrint });
            }

            ProdData        answer;

            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream()) {
                answer = (ProdData) new XmlSerializer(typeof(ProdData)).Deserialize(stream);
            }

            // Page i is read from "Page(i)", decoded from base64 and added as one image.
            for (int i=0; i<answer.GetInt32("PageCount"); i++) {
                canvas.AddPageImage(Image.FromStream(new MemoryStream(Convert.FromBase64String(answer.GetString("Page", i)))));
            }
        }
        catch (Exception fault) {
            String          reason      = fault.Message;
            WebException    web         = fault as WebException;

            // For an HTTP error that carries a response, the response body replaces the exception
            // message as the reason.
            if (web != null && web.Response != null) {
                using (StreamReader reader = new StreamReader(web.Response.GetResponseStream())) {
                    reason = reader.ReadToEnd();
                }
            }

            // Pages added before a later page failed are cleared by resetting the canvas before
            // the message is shown.
            canvas.Reset();
            // A factor of 1 and a null language element give the default font size and the plain
            // enum caption "OK".
            MyMessageBox.Show(owner, "The print service gave no pages: " + reason, "Print Service", MessageBoxButtons.OK
                , MessageBoxIcon.Exclamation, 1f, null);
        }
    }
  }
}
