<%@ WebHandler Language="C#" Class="Skin" %>
using System.Web;
using System.Xml;
using System.Xml.Xsl;

public class Skin : IHttpHandler
{
    public bool IsReusable => false;

    public void ProcessRequest(HttpContext context)
    {
        var xslt = new XslCompiledTransform();
        xslt.Load(context.Server.MapPath("skin.xslt"));
        var args = new XsltArgumentList();
        args.AddExtensionObject("urn:miletor", new miletor.Extensions.XsltExtensions());
        args.AddParam("css", "", context.Request.QueryString["css"]);
        xslt.Transform(new XmlDocument(), args, context.Response.Output);
    }
}
