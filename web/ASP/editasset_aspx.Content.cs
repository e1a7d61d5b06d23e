/*
 * Renders the asset edit form inside ~/asset.master. FrameworkInitialize sets the master and hands
 * __BuildControlContent1 in as the assetdetail template. __RenderContent1 then reads the asset's
 * row by asid and writes each field prefilled. The type and state lists come from DsAssetTypes and
 * DsStatelist through Select, and the suggestion lists come from DsManufacturers and DsModels.
 * Group checkboxes come from DsAllGroups, checked when DsGroups holds the group.
 */
namespace ASP
{
    using System.Data;
    using System.Web;
    using System.Web.UI;

    /// <summary>
    /// The members of the compiled edit page that its other part calls: the page inside
    /// ~/asset.master, and the edit form of the asset with the lists that EditAsset.Load fills.
    /// The page's literal markup lived in the lost string resource; the form is its plainest form.
    /// </summary>
    public partial class editasset_aspx
    {
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.MasterPageFile = "~/asset.master";
            this.EnableViewState = false;
            this.EnableEventValidation = false;
            this.SetStringResourcePointer(__stringResource, 0);
            // Supplies the master's assetdetail placeholder with this page's content, as built by
            // __BuildControlContent1.
            this.AddContentTemplate("assetdetail", new CompiledTemplateBuilder(this.__BuildControlContent1));
            this.AddWrappedFileDependencies(__fileDependencies);
        }

        private void __RenderContent1(HtmlTextWriter __w, Control parameterContainer)
        {
            // Reads one asset by the asid parameter. Because of the inner join, an asset with no
            // tblAssetCustom row yields no rows, and Rows[0] then throws.
            DataRow asset = GARTATRO.DB.ExecuteDataset("SELECT tblAssets.AssetName, tblAssets.Assettype, tblAssetCustom.State, tblAssetCustom.Manufacturer, tblAssetCustom.Model, tblAssetCustom.Serialnumber, tblAssetCustom.Location FROM tblAssets INNER JOIN tblAssetCustom ON tblAssets.AssetID = tblAssetCustom.AssetID WHERE tblAssets.AssetID = @p1",
                true, GARTATRO.DB.NewDBParameter("@p1", asid)).Rows[0];
            // Posts back to this same page with the same AssetID, and sends an empty __VIEWSTATE
            // field along with the form.
            __w.Write("<form id=\"editasset\" method=\"post\" action=\"editasset.aspx?AssetID=" + asid + "\"><input type=\"hidden\" name=\"__VIEWSTATE\" value=\"\" />\n");
            __w.Write("<input name=\"AssetName\" value=\"" + HttpUtility.HtmlAttributeEncode(asset["AssetName"].ToString()) + "\" />\n");
            Select(__w, "Assettype", DsAssetTypes, "AssetType", "AssetTypename", asset["Assettype"]);
            Select(__w, "State", DsStatelist, "State", "Statename", asset["State"]);
            __w.Write("<input name=\"Manufacturer\" list=\"manufacturers\" value=\"" + HttpUtility.HtmlAttributeEncode(asset["Manufacturer"].ToString()) + "\" /><datalist id=\"manufacturers\">");
            foreach (string manufacturer in DsManufacturers) __w.Write("<option value=\"" + HttpUtility.HtmlAttributeEncode(manufacturer) + "\" />");
            __w.Write("</datalist>\n<input name=\"Model\" list=\"models\" value=\"" + HttpUtility.HtmlAttributeEncode(asset["Model"].ToString()) + "\" /><datalist id=\"models\">");
            foreach (string model in DsModels) __w.Write("<option value=\"" + HttpUtility.HtmlAttributeEncode(model) + "\" />");
            __w.Write("</datalist>\n<input name=\"Serialnumber\" value=\"" + HttpUtility.HtmlAttributeEncode(asset["Serialnumber"].ToString()) + "\" />\n");
            __w.Write("<input name=\"Location\" value=\"" + HttpUtility.HtmlAttributeEncode(asset["Location"].ToString()) + "\" />\n");
            foreach (DataRow group in DsAllGroups.Rows)
            {
                // Uses DataTable.Select with an equality filter: the asset is a member when any
                // row in DsGroups has this ID. For example, group 4 is checked when a row has
                // AssetGroupID 4.
                bool member = DsGroups.Select("AssetGroupID = " + group["AssetGroupID"]).Length > 0;
                __w.Write("<label><input type=\"checkbox\" name=\"Groups\" value=\"" + group["AssetGroupID"] + "\"" + (member ? " checked=\"checked\"" : "") + " />" + HttpUtility.HtmlEncode(group["AssetGroup"]) + "</label>\n");
            }
            __w.Write("<input type=\"submit\" value=\"" + GARTATRO.Tr.Do("Save", GARTATRO.Tr.TranslationEncoding.HTML) + "\" />\n</form>\n");
        }

        /// <summary>
        /// Writes a select whose option values come from the value column and whose labels come
        /// from the encoded text column. The option whose value, as a string, equals selected as a
        /// string is marked selected. So a short 2 and an int 2 both compare as "2", and a DBNull
        /// selected matches only an option whose value also prints as empty.
        /// </summary>
        private static void Select(HtmlTextWriter __w, string name, DataTable options, string value, string text, object selected)
        {
            __w.Write("<select name=\"" + name + "\">");
            foreach (DataRow option in options.Rows)
            {
                __w.Write("<option value=\"" + option[value] + "\"" + (option[value].ToString() == selected.ToString() ? " selected=\"selected\"" : "") + ">" + HttpUtility.HtmlEncode(option[text]) + "</option>");
            }
            __w.Write("</select>\n");
        }
    }
}
