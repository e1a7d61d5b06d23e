using System.Web.UI;
using System.Web.UI.WebControls;
using GARTATRO;
using GARTATRO.Controllers;
using GARTATRO.Enums;
using System.Web.UI.HtmlControls;
using System.Net.Mail;

public partial class AssetsImport : GARTATRO.NoViewStatePage {

}
