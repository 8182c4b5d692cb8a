/*
 * Describes one installable source for Newtonsoft.Json: its group, name, author and text, which
 * core versions it supports, and flags that report its install and uninstall state.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorlaNor.Core.Models.Source
{
	/// <summary>
	/// Title only names the object for schema purposes, and the key names come from the
	/// JsonProperty attributes.
	/// </summary>
	[JsonObject(Title = "source_info")]
	public class SourceInfo
	{
		[JsonProperty("group")]
		public string Group { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("friendly_name")]
		public string FriendlyName { get; set; }

		[JsonProperty("supported_core_versions")]
		public IList<string> SupportedCoreVersions { get; set; }

		[JsonProperty("author")]
		public string Author { get; set; }

		[JsonProperty("description")]
		public string Description { get; set; }

		[JsonProperty("note")]
		public string Note { get; set; }

		[JsonProperty("is_installed")]
		public bool IsInstalled { get; set; }

		[JsonProperty("will_it_install")]
		public bool WillItInstall { get; set; }

		[JsonProperty("will_it_uninstall")]
		public bool WillItUninstall { get; set; }
	}
}
