using System;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind of wizard.aspx, the first-run wizard that FirstRun.js posts to; the work is done by
/// GARTATRO.WS.Wizard.Load.
/// </summary>
public partial class wizard : System.Web.UI.Page
{
    protected TextBox IPstart;
    protected TextBox IPend;
    protected Label lblDomain;
    protected CheckBox ScanIP;
    protected CheckBox ScanDom;
    protected RadioButtonList dateformat;
    protected string ServerName, DNSDomainName, NetbiosName, Currentuser;
    protected bool IsDomain;

    protected void Page_Load(object sender, EventArgs e)
    {
        GARTATRO.WS.Wizard.Load(sender, e, ref ServerName, ref DNSDomainName, ref NetbiosName, ref IsDomain, ref Currentuser, IPstart, IPend, lblDomain, ScanIP, ScanDom);
    }
}
