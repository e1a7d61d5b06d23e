/*
 * API reply for an added asset that extends ApiModel. Every property is nullable, and JsonProperty
 * with NullValueHandling.Ignore drops any unset one from the Json.NET output.
 */
using GARTATRO;
using Newtonsoft.Json;
using System.Configuration.Assemblies;

namespace GARTATRO.Models.API
{
	public class AddAssetReturn : ApiModel
	{
		public AddAssetReturn()
		{
		}

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? TicketID
		{
			get;
			set;
		}

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Subject
		{
			get;
			set;
		}

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Assetname
		{
			get;
			set;
		}

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string IPAdress
		{
			get;
			set;
		}


	}
}
