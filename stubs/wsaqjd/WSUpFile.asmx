<%@ WebService Language="C#" Class="WSUpFileService" %>
// Stand-in for the WSUpFile web service, a server the library calls and does not hold: writes the
// bytes to fileName in the folder that the app setting named by configSet gives (web.config).
using System.Configuration;
using System.IO;
using System.Web.Services;

[WebService(Namespace = "http://tempuri.org/")]
public class WSUpFileService : WebService
{
    [WebMethod]
    public bool upFile(byte[] mybyte, string fileName, string configSet)
    {
        string folder = Server.MapPath(ConfigurationManager.AppSettings[configSet]);
        File.WriteAllBytes(Path.Combine(folder, fileName), mybyte);
        return true;
    }
}
