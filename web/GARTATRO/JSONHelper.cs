/*
 * Serializes any object with Json.NET's default settings and escapes text for use inside a
 * JavaScript string literal.
 */
using System;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace GARTATRO
{
	public static class JSONHelper
	{
		public static string ToJSON(object obj)
		{
            return JsonConvert.SerializeObject(obj);
		}

		public static string EscapeValue(string input)
		{

			return HttpUtility.JavaScriptStringEncode(input);
		}
	}

}
