// ServiceTest: the Preview through the print service stand-in, and Internet Update
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Library;
using Xunit;

namespace Tests {
  public class ServiceTest
    : FormTest {

    /// <summary>
    /// FreePort asks the system for any unused loopback port by binding to port 0, reads the number
    /// it got, and releases it so the stub can bind to it.
    /// </summary>
    private static int FreePort() {
        TcpListener     listener    = new TcpListener(IPAddress.Loopback, 0);

        listener.Start();
        int             port        = ((IPEndPoint) listener.LocalEndpoint).Port;
        listener.Stop();

        return port;
    }

    /// <summary>
    /// Stub starts a ServiceStub on the port, reporting the given version and serving from the Data
    /// folder beside the tests, then points both the update URL and the print URL at it on
    /// 127.0.0.1.
    /// </summary>
    private ServiceStub.ServiceStub Stub(int port, String version) {
        ServiceStub.ServiceStub     stub    = new ServiceStub.ServiceStub(port, version, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"));

        stub.Start();
        Form.p_setup.SetString("UpdateURL", "http://127.0.0.1:" + port + "/update");
        Form.ServiceURL         = "http://127.0.0.1:" + port + "/print";
        Form.ServiceTimeout     = 10;

        return stub;
    }

    [Fact]
    public void PreviewInServiceModeShowsTheServicePages() {
        Text("TextAgentNameFirst" , "Ann");
        Text("TextClientNameFirst", "Bo");
        Tab("PagePreview");
        // The local page count is recorded before switching to service mode, so the service pages
        // can be checked against it.
        int         local   = Form.TheCanvas.PageCount;

        int         port    = FreePort();
        ServiceStub.ServiceStub     stub    = Stub(port, "1.0.0");

        Form.p_mode         = ProxyMode.Service;
        // A field is edited before each return to the preview, so each visit follows a change.
        Tab("PageAgent");
        Text("TextAgentNameLast", "Lee");
        Tab("PagePreview");
        Assert.Equal(local, Form.TheCanvas.PageCount);
        stub.Stop();

        // With the stub stopped, nothing answers at the print URL: the message box text is
        // captured and the canvas is left with no pages.
        Tab("PageAgent");
        Text("TextAgentNameLast", "Li");
        String      said    = Modal(() => Tab("PagePreview"), Said);
        Assert.Contains("The print service gave no pages", said);
        Assert.Equal(0, Form.TheCanvas.PageCount);
    }

    [Fact]
    public void InternetUpdateComparesTheVersions() {
        // The update item is found by name among the drop-downs of the first top-level menu.
        ToolStripMenuItem           update  = (ToolStripMenuItem) ((ToolStripMenuItem) Find<MenuStrip>("MenuMain").Items[0]).DropDownItems["MainFileUpdate"];
        int                         port    = FreePort();
        ServiceStub.ServiceStub     stub    = Stub(port, "1.1.0");

        // The stub reports 1.1.0, above the 1.0.0 the About box names, so a newer version is
        // announced.
        Assert.Equal("A newer version is available: 1.1.0", Modal(() => update.PerformClick(), Said));
        stub.Stop();

        // A fresh port is taken, and Stub rewrites the update URL to match it.
        stub    = Stub(port = FreePort(), "1.0.0");
        Assert.Equal("You have the newest version.", Modal(() => update.PerformClick(), Said));
        stub.Stop();

        // No stub is running now, so the click reaches no server and only the start of the error
        // text is fixed.
        Assert.StartsWith("The update server did not answer:", Modal(() => update.PerformClick(), Said));
    }
  }
}
