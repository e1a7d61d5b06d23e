/*
 * Web page whose public fields are all filled by GARTATRO.CF.ScanningTargets.Load on every load,
 * and whose helpers turn strings holding booleans into HTML attribute text for the markup.
 */
using System;
using System.Web.UI;

public class Scanning_ScanningMethods_ScanningTargets : Page {
    public string Scanserver;
    
    public System.Data.DataTable Targets;
    
    public int enabled;
    
    public int type;
    
    public string target;
    
    public string description;
    
    public int selected;
    
    public int page;
    
    public int amount;
    
    protected void Page_Load(object sender, System.EventArgs e) {
        // Every field is passed by reference, so the values the markup reads exist only after this
        // call.
        GARTATRO.CF.ScanningTargets.Load(sender, e, ref Scanserver, ref Targets, ref enabled, ref type, ref target, ref description, ref selected, ref page, ref amount);
    }
    
    public string ConvertChecked(string s) {
        if (ConvertBoolean(s)) {
            return "checked=\'checked\'";
        }
        else {
            return "";
        }
    }
    
    public string ConvertDisabled(string s) {
        // Unparsable text also counts as false here, so it disables the control.
        if ((ConvertBoolean(s) == false)) {
            return "disabled=\'disabled\'";
        }
        else {
            return "";
        }
    }
    
    public bool ConvertBoolean(string s) {
        try {
            return bool.Parse(s);
        }
        catch {
            return false;
        }
    }
}
