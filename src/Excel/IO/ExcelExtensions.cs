using System.ComponentModel;
using System.Reflection;

namespace Excel.IO
{
	public static class ExcelExtensions
	{
		/// <summary>
		/// The column header of a property: its <see cref="DisplayNameAttribute.DisplayName"/> where it has one, else its name.
		/// </summary>
		public static string ResolveToNameOrDisplayName(this PropertyInfo property)
		{
			string displayName = property.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName;
			return string.IsNullOrEmpty(displayName) ? property.Name : displayName;
		}
	}
}
