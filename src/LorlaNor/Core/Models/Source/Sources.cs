/*
 * Groups uploaded sources by version name, with each group holding a list of SourceInfo entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace LorlaNor.Core.Models.Source
{
	[JsonObject(Title = "sources")]
	public class Sources
	{
		/// <summary>
		/// Starting with an empty list lets callers add entries without a null check. A JSON null
		/// for "uploaded_sources" still replaces it with null.
		/// </summary>
		public Sources()
		{
			UploadedSources = new List<UploadedSources>();
		}

		[JsonProperty("uploaded_sources")]
		public List<UploadedSources> UploadedSources { get; set; }
	}

	[JsonObject(Title = "uploaded_sources")]
	public class UploadedSources
	{
		[JsonProperty("ver_name")]
		public string VerName { get; set; }

		[JsonProperty("sources")]
		public List<SourceInfo> Sources { get; set; }
	}
}
