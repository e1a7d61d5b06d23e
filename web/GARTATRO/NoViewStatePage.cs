namespace GARTATRO
{
    /// <summary>A page that neither writes nor reads view state.</summary>
    public class NoViewStatePage : System.Web.UI.Page
    {
        protected override void SavePageStateToPersistenceMedium(object state) { }

        protected override object LoadPageStateFromPersistenceMedium() { return null; }
    }
}
