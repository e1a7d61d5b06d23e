/// <summary>
/// Code-behind of ~/main.master, the outer master page of the console.
/// </summary>
public partial class main : System.Web.UI.MasterPage
{
}
