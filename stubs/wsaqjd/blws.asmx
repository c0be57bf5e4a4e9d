<%@ WebService Language="C#" Class="BLWSService" %>
// Stand-in for the BLWS web service, a server the library calls and does not hold: each wire name
// that the client IxvoTor.BLWS.BLWS calls hands its arguments on to the project's own
// DAC.DACBase, which keeps the server's database (connection string "DAC" in web.config).
using System.Collections;
using System.Data;
using System.Web.Services;
using DAC;
using Ety;

[WebService(Namespace = "http://tempuri.org/")]
public class BLWSService : WebService
{
    [WebMethod]
    public bool AddEntity(EtyBase entity)
    {
        return new DACBase().AddEntity(entity);
    }

    [WebMethod]
    public bool AddEntityList(EtyBase[] entityList)
    {
        return new DACBase().AddEntity(new ArrayList(entityList));
    }

    [WebMethod]
    public bool DelEntity(EtyBase entity)
    {
        return new DACBase().DelEntity(entity);
    }

    [WebMethod]
    public bool DelEntityList(object[] entityList)
    {
        return new DACBase().DelEntity(new ArrayList(entityList));
    }

    [WebMethod]
    public bool UpdateEntity(EtyBase entity)
    {
        return new DACBase().UpdateEntity(entity);
    }

    [WebMethod]
    public bool UpdateEntityList(object[] entityList)
    {
        return new DACBase().UpdateEntity(new ArrayList(entityList));
    }

    [WebMethod]
    public object GetEntity(EtyBase entity)
    {
        return new DACBase().GetEntity(entity);
    }

    [WebMethod]
    public DataSet GetEntityDT(EtyBase entity)
    {
        return new DACBase().GetEntityDT(entity);
    }

    [WebMethod]
    public DataSet GetEntityDTBySQL(string sql)
    {
        return new DACBase().GetEntityDT(sql);
    }

    [WebMethod]
    public object GetRow(string sql)
    {
        return new DACBase().GetRow(sql);
    }
}
