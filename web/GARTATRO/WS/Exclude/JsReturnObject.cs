using System.Collections.Generic;
using Newtonsoft.Json;

namespace GARTATRO.WS.Exclude
{
    /// <summary>The JSON answer of an action: an error flag and message, and the rows it added.</summary>
    public class JsReturnObject
    {
        public bool Error;
        public string Emsg = "";
        public List<string[]> AddedRows = new List<string[]>();

        public string GetJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
