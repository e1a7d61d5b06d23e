/*
 * API reply for an added note that extends ApiModel. Json.NET omits any property left null, so a
 * reply carries only the fields that were filled in.
 */
using System;
using System.Collections.Generic;
using GARTATRO;

namespace GARTATRO.Models.API
{
    public class AddNoteReturn : ApiModel
    {
        public AddNoteReturn()
        {
        }

		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? TicketID
		{
			get;
			set;
		}

		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Subject
		{
			get;
			set;
		}

		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public DateTime? CreationDate
		{
			get;
			set;
		}

		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Type
		{
			get;
			set;
		}

		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string User
		{
			get;
			set;
		}


		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? UserID
		{
			get;
			set;
		}

		/// <summary>
		/// A null list is left out of the output, while an empty list is written as [].
		/// </summary>
		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public List<string> Files
		{
			get;
			set;
		}

		/// <summary>
		/// NoteID and Text have internal setters, so only code in this assembly can assign them,
		/// but they are still written out when set.
		/// </summary>
		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NoteID
        {
            get;
			internal set;
        }

		[Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Text
        {
            get;
			internal set;
        }

    }
}
